/*
 * Holds the help-file tables for each device type and the glue between the form and a firmware
 * update manager stored in controlsList under key 5. The help tables come in pairs: a string array
 * of seven relative paths and a bool array of seven flags, both indexed by ActiveLanguage.
 * ShowHelpForm picks a pair from the selected device's type byte and falls back to entry 0 when
 * the language is not available. The firmware methods fetch the FwUpdateManager, return false when
 * it is absent, and otherwise hand work to it: starting an install, passing on incoming messages,
 * saving a device's PIR3 configuration and loading one back into buf99. Device data is read
 * through unsafe pointers into buf99, where each device record starts 163956 + devIndex * 29484
 * bytes in.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Collections;
using System.Messaging;
using System.Resources;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace NordaVex
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Receives the chosen help path in ShowHelpForm when Event is 0, through its
        /// HelpNamespace, instead of help being opened at once.
        /// </summary>
        private HelpProvider helpProvider1;




        /// <summary>
        /// Read by ParseFWManagerResponse: while it equals 0x18, a "ptstatus:" reply is not counted
        /// as a firmware manager message and does not reach the manager by itself.
        /// </summary>
        public uint FlagReadOrWrite;


        /// <summary>
        /// Compared with 84 in FwUpdateHIDPassword; only that value moves the reflash state to 3
        /// there.
        /// </summary>
        public int HidFirmwareIsReflashingStateId;


        /// <summary>
        /// Relative help paths, one per ActiveLanguage index, appended to Application.StartupPath,
        /// so each entry must begin with a backslash. Every string table here has seven entries and
        /// lines up with the bool table of the same name without "_str". Indexes 5 and 6 name the
        /// same file.
        /// </summary>
        public static string[] HelpPir_str =
        {
            @"\Docs\en\ELD_IP_Config_eas_PIR11131720_v09.htm",
            @"\Docs\no\ELD_IP_Config_eas_PIR11131720_v09.htm",
            @"\Docs\de\ELD_IP_Config_eas_PIR11131720_v09.htm",
            @"\Docs\da\ELD_IP_Config_eas_PIR11131720_v09.htm",
            @"\Docs\se\ELD_IP_Config_eas_PIR11131720_v09.htm",
            @"\Docs\it\ELD_IP_Config_eas_PIR11131720_v09.htm",
            @"\Docs\it\ELD_IP_Config_eas_PIR11131720_v09.htm"
        };

        /// <summary>
        /// Same seven-entry layout as HelpPir_str; ShowHelpForm uses it for device type case 15.
        /// </summary>
        public static string[] HelpPirw_str =
        {
            @"\Docs\en\ELD_IP_Config_eas_PIR17171717_v09.htm",
            @"\Docs\no\ELD_IP_Config_eas_PIR17171717_v09.htm",
            @"\Docs\de\ELD_IP_Config_eas_PIR17171717_v09.htm",
            @"\Docs\da\ELD_IP_Config_eas_PIR17171717_v09.htm",
            @"\Docs\se\ELD_IP_Config_eas_PIR17171717_v09.htm",
            @"\Docs\it\ELD_IP_Config_eas_PIR17171717_v09.htm",
            @"\Docs\it\ELD_IP_Config_eas_PIR17171717_v09.htm"
        };

        public static string[] HelpPir3_str =
        {
            @"\Docs\en\ELD_IP_Config_eas_PIR24242424_v09.htm",
            @"\Docs\no\ELD_IP_Config_eas_PIR24242424_v09.htm",
            @"\Docs\de\ELD_IP_Config_eas_PIR24242424_v09.htm",
            @"\Docs\da\ELD_IP_Config_eas_PIR24242424_v09.htm",
            @"\Docs\se\ELD_IP_Config_eas_PIR24242424_v09.htm",
            @"\Docs\it\ELD_IP_Config_eas_PIR24242424_v09.htm",
            @"\Docs\it\ELD_IP_Config_eas_PIR24242424_v09.htm"
        };

        /// <summary>
        /// Used by ShowHelpForm for case 1; the other tables down to HelpGeneral_str follow the
        /// same layout and are mapped to cases in that switch.
        /// </summary>
        public static string[] Help262_str =
        {
            @"\Docs\en\ELD_IP_Config_eas_FUM211_230.htm",
            @"\Docs\no\ELD_IP_Config_eas_FUM211_230.htm",
            @"\Docs\de\ELD_IP_Config_eas_FUM211_230.htm",
            @"\Docs\da\ELD_IP_Config_eas_FUM211_230.htm",
            @"\Docs\se\ELD_IP_Config_eas_FUM211_230.htm",
            @"\Docs\it\ELD_IP_Config_eas_FUM211_230.htm",
            @"\Docs\it\ELD_IP_Config_eas_FUM211_230.htm"
        };

        public static string[] Help264_str =
        {
            @"\Docs\en\ELD_IP_Config_eas_FUM241_260_1500K.htm",
            @"\Docs\no\ELD_IP_Config_eas_FUM241_260_1500K.htm",
            @"\Docs\de\ELD_IP_Config_eas_FUM241_260_1500K.htm",
            @"\Docs\da\ELD_IP_Config_eas_FUM241_260_1500K.htm",
            @"\Docs\se\ELD_IP_Config_eas_FUM241_260_1500K.htm",
            @"\Docs\it\ELD_IP_Config_eas_FUM241_260_1500K.htm",
            @"\Docs\it\ELD_IP_Config_eas_FUM241_260_1500K.htm"
        };

        public static string[] Help364_str =
        {
            @"\Docs\en\ELD_IP_Config_drs_hc2-19121220.htm",
            @"\Docs\no\ELD_IP_Config_drs_hc2-19121220.htm",
            @"\Docs\de\ELD_IP_Config_drs_hc2-19121220.htm",
            @"\Docs\da\ELD_IP_Config_drs_hc2-19121220.htm",
            @"\Docs\se\ELD_IP_Config_drs_hc2-19121220.htm",
            @"\Docs\it\ELD_IP_Config_drs_hc2-19121220.htm",
            @"\Docs\it\ELD_IP_Config_drs_hc2-19121220.htm"
        };

        public static string[] Help151_str =
        {
            @"\Docs\en\ELD_IP_Config_dtm81_le0.htm",
            @"\Docs\no\ELD_IP_Config_dtm81_le0.htm",
            @"\Docs\de\ELD_IP_Config_dtm81_le0.htm",
            @"\Docs\da\ELD_IP_Config_dtm81_le0.htm",
            @"\Docs\se\ELD_IP_Config_dtm81_le0.htm",
            @"\Docs\it\ELD_IP_Config_dtm81_le0.htm",
            @"\Docs\it\ELD_IP_Config_dtm81_le0.htm"
        };

        public static string[] Help251_str =
        {
            @"\Docs\en\ELD_IP_Config_dtm81_le1.htm",
            @"\Docs\no\ELD_IP_Config_dtm81_le1.htm",
            @"\Docs\de\ELD_IP_Config_dtm81_le1.htm",
            @"\Docs\da\ELD_IP_Config_dtm81_le1.htm",
            @"\Docs\se\ELD_IP_Config_dtm81_le1.htm",
            @"\Docs\it\ELD_IP_Config_dtm81_le1.htm",
            @"\Docs\it\ELD_IP_Config_dtm81_le1.htm"
        };

        public static string[] Help252_str =
        {
            @"\Docs\en\ELD_IP_Config_dtm81_la2.htm",
            @"\Docs\no\ELD_IP_Config_dtm81_la2.htm",
            @"\Docs\de\ELD_IP_Config_dtm81_la2.htm",
            @"\Docs\da\ELD_IP_Config_dtm81_la2.htm",
            @"\Docs\se\ELD_IP_Config_dtm81_la2.htm",
            @"\Docs\it\ELD_IP_Config_dtm81_la2.htm",
            @"\Docs\it\ELD_IP_Config_dtm81_la2.htm"
        };

        public static string[] Help010_str =
        {
            @"\Docs\en\ELD_IP_Config_dtm601-1_v09.htm",
            @"\Docs\no\ELD_IP_Config_dtm601-1_v09.htm",
            @"\Docs\de\ELD_IP_Config_dtm601-1_v09.htm",
            @"\Docs\da\ELD_IP_Config_dtm601-1_v09.htm",
            @"\Docs\se\ELD_IP_Config_dtm601-1_v09.htm",
            @"\Docs\it\ELD_IP_Config_dtm601-1_v09.htm",
            @"\Docs\it\ELD_IP_Config_dtm601-1_v09.htm"
        };

        /// <summary>
        /// Help110_str and Help120_str list the same files, so cases 9 and 12 in ShowHelpForm open
        /// the same page.
        /// </summary>
        public static string[] Help110_str =
        {
            @"\Docs\en\ELD_IP_Config_dtm123-3_v09.htm",
            @"\Docs\no\ELD_IP_Config_dtm123-3_v09.htm",
            @"\Docs\de\ELD_IP_Config_dtm123-3_v09.htm",
            @"\Docs\da\ELD_IP_Config_dtm123-3_v09.htm",
            @"\Docs\se\ELD_IP_Config_dtm123-3_v09.htm",
            @"\Docs\it\ELD_IP_Config_dtm123-3_v09.htm",
            @"\Docs\it\ELD_IP_Config_dtm123-3_v09.htm"
        };

        public static string[] Help120_str =
        {
            @"\Docs\en\ELD_IP_Config_dtm123-3_v09.htm",
            @"\Docs\no\ELD_IP_Config_dtm123-3_v09.htm",
            @"\Docs\de\ELD_IP_Config_dtm123-3_v09.htm",
            @"\Docs\da\ELD_IP_Config_dtm123-3_v09.htm",
            @"\Docs\se\ELD_IP_Config_dtm123-3_v09.htm",
            @"\Docs\it\ELD_IP_Config_dtm123-3_v09.htm",
            @"\Docs\it\ELD_IP_Config_dtm123-3_v09.htm"
        };

        public static string[] Help320_str =
        {
            @"\Docs\en\ELD_IP_Config_dtm123-4_v09.htm",
            @"\Docs\no\ELD_IP_Config_dtm123-4_v09.htm",
            @"\Docs\de\ELD_IP_Config_dtm123-4_v09.htm",
            @"\Docs\da\ELD_IP_Config_dtm123-4_v09.htm",
            @"\Docs\se\ELD_IP_Config_dtm123-4_v09.htm",
            @"\Docs\it\ELD_IP_Config_dtm123-4_v09.htm",
            @"\Docs\it\ELD_IP_Config_dtm123-4_v09.htm"
        };

        public static string[] Help07_str =
        {
            @"\Docs\en\ELD_IP_Config_drs_TP_720v09a.htm",
            @"\Docs\no\ELD_IP_Config_drs_TP_720v09a.htm",
            @"\Docs\de\ELD_IP_Config_drs_TP_720v09a.htm",
            @"\Docs\da\ELD_IP_Config_drs_TP_720v09a.htm",
            @"\Docs\se\ELD_IP_Config_drs_TP_720v09a.htm",
            @"\Docs\it\ELD_IP_Config_drs_TP_720v09a.htm",
            @"\Docs\it\ELD_IP_Config_drs_TP_720v09a.htm"
        };

        public static string[] Help08_str =
        {
            @"\Docs\en\ELD_IP_Config_drs_tp_720sra.htm",
            @"\Docs\no\ELD_IP_Config_drs_tp_720sra.htm",
            @"\Docs\de\ELD_IP_Config_drs_tp_720sra.htm",
            @"\Docs\da\ELD_IP_Config_drs_tp_720sra.htm",
            @"\Docs\se\ELD_IP_Config_drs_tp_720sra.htm",
            @"\Docs\it\ELD_IP_Config_drs_tp_720sra.htm",
            @"\Docs\it\ELD_IP_Config_drs_tp_720sra.htm"
        };

        public static string[] Help082_str =
        {
            @"\Docs\en\ELD_IP_Config_drs_tp_900sra.htm",
            @"\Docs\no\ELD_IP_Config_drs_tp_900sra.htm",
            @"\Docs\de\ELD_IP_Config_drs_tp_900sra.htm",
            @"\Docs\da\ELD_IP_Config_drs_tp_900sra.htm",
            @"\Docs\se\ELD_IP_Config_drs_tp_900sra.htm",
            @"\Docs\it\ELD_IP_Config_drs_tp_900sra.htm",
            @"\Docs\it\ELD_IP_Config_drs_tp_900sra.htm"
        };

        public static string[] Help083_str =
        {
            @"\Docs\en\ELD_IP_Config_drs_TP_910v09.htm",
            @"\Docs\no\ELD_IP_Config_drs_TP_910v09.htm",
            @"\Docs\de\ELD_IP_Config_drs_TP_910v09.htm",
            @"\Docs\da\ELD_IP_Config_drs_TP_910v09.htm",
            @"\Docs\se\ELD_IP_Config_drs_TP_910v09.htm",
            @"\Docs\it\ELD_IP_Config_drs_TP_910v09.htm",
            @"\Docs\it\ELD_IP_Config_drs_TP_910v09.htm"
        };

        public static string[] HelpE4_str =
        {
            @"\Docs\en\ELD_IP_Config_Encoder_v09.htm",
            @"\Docs\no\ELD_IP_Config_Encoder_v09.htm",
            @"\Docs\de\ELD_IP_Config_Encoder_v09.htm",
            @"\Docs\da\ELD_IP_Config_Encoder_v09.htm",
            @"\Docs\se\ELD_IP_Config_Encoder_v09.htm",
            @"\Docs\it\ELD_IP_Config_Encoder_v09.htm",
            @"\Docs\it\ELD_IP_Config_Encoder_v09.htm"
        };

        public static string[] Help022_str =
        {
            @"\Docs\en\ELD_IP_Config_MLX_1-2_v09.htm",
            @"\Docs\no\ELD_IP_Config_MLX_1-2_v09.htm",
            @"\Docs\de\ELD_IP_Config_MLX_1-2_v09.htm",
            @"\Docs\da\ELD_IP_Config_MLX_1-2_v09.htm",
            @"\Docs\se\ELD_IP_Config_MLX_1-2_v09.htm",
            @"\Docs\it\ELD_IP_Config_MLX_1-2_v09.htm",
            @"\Docs\it\ELD_IP_Config_MLX_1-2_v09.htm"
        };

        /// <summary>
        /// Shared by cases 10 and 19 and by the default branch of ShowHelpForm, so any device type
        /// value not matched there still gets a page.
        /// </summary>
        public static string[] HelpGeneral_str =
        {
            @"\Docs\en\ELD_IP_Config_Generic_Interface_PY40_v09.htm",
            @"\Docs\no\ELD_IP_Config_Generic_Interface_PY40_v09.htm",
            @"\Docs\de\ELD_IP_Config_Generic_Interface_PY40_v09.htm",
            @"\Docs\da\ELD_IP_Config_Generic_Interface_PY40_v09.htm",
            @"\Docs\se\ELD_IP_Config_Generic_Interface_PY40_v09.htm",
            @"\Docs\it\ELD_IP_Config_Generic_Interface_PY40_v09.htm",
            @"\Docs\it\ELD_IP_Config_Generic_Interface_PY40_v09.htm"
        };

        /// <summary>
        /// Availability flags per language index for HelpPir_str. A false entry makes ShowHelpForm
        /// use entry 0 of the string table instead; with indexes 5 and 6 false, languages 5 and 6
        /// get the file at index 0. Every flag table in this file has the same five true entries
        /// followed by two false ones.
        /// </summary>
        public static bool[] HelpPir =
        {
            true, // ENG
            true, // NOR
            true, // GER
            true, // DAN
            true, // SWE
            false,
            false
        };

        public static bool[] HelpPirw =
        {
            true, // ENG
            true, // NOR
            true, // GER
            true, // DAN
            true, // SWE
            false,
            false
        };

        public static bool[] HelpPir3 =
        {
            true, // ENG
            true, // NOR
            true, // GER
            true, // DAN
            true, // SWE
            false,
            false
        };

        public static bool[] Help262 =
        {
            true, // ENG
            true, // NOR
            true, // GER
            true, // DAN
            true, // SWE
            false,
            false
        };

        public static bool[] Help264 =
        {
            true, // ENG
            true, // NOR
            true, // GER
            true, // DAN
            true, // SWE
            false,
            false
        };

        public static bool[] Help364 =
        {
            true, // ENG
            true, // NOR
            true, // GER
            true, // DAN
            true, // SWE
            false,
            false
        };

        public static bool[] Help151 =
        {
            true, // ENG
            true, // NOR
            true, // GER
            true, // DAN
            true, // SWE
            false,
            false
        };

        public static bool[] Help251 =
        {
            true, // ENG
            true, // NOR
            true, // GER
            true, // DAN
            true, // SWE
            false,
            false
        };

        public static bool[] Help252 =
        {
            true, // ENG
            true, // NOR
            true, // GER
            true, // DAN
            true, // SWE
            false,
            false
        };

        public static bool[] Help010 =
        {
            true, // ENG
            true, // NOR
            true, // GER
            true, // DAN
            true, // SWE
            false,
            false
        };

        public static bool[] Help110 =
        {
            true, // ENG
            true, // NOR
            true, // GER
            true, // DAN
            true, // SWE
            false,
            false
        };

        public static bool[] Help120 =
        {
            true, // ENG
            true, // NOR
            true, // GER
            true, // DAN
            true, // SWE
            false,
            false
        };

        public static bool[] Help320 =
        {
            true, // ENG
            true, // NOR
            true, // GER
            true, // DAN
            true, // SWE
            false,
            false
        };

        public static bool[] Help07 =
        {
            true, // ENG
            true, // NOR
            true, // GER
            true, // DAN
            true, // SWE
            false,
            false
        };

        public static bool[] Help08 =
        {
            true, // ENG
            true, // NOR
            true, // GER
            true, // DAN
            true, // SWE
            false,
            false
        };

        public static bool[] Help082 =
        {
            true, // ENG
            true, // NOR
            true, // GER
            true, // DAN
            true, // SWE
            false,
            false
        };

        public static bool[] Help083 =
        {
            true, // ENG
            true, // NOR
            true, // GER
            true, // DAN
            true, // SWE
            false,
            false
        };

        public static bool[] HelpE4 =
        {
            true, // ENG
            true, // NOR
            true, // GER
            true, // DAN
            true, // SWE
            false,
            false
        };

        public static bool[] Help022 =
        {
            true, // ENG
            true, // NOR
            true, // GER
            true, // DAN
            true, // SWE
            false,
            false
        };

        /// <summary>
        /// Flags for HelpGeneral_str, checked by three branches of ShowHelpForm.
        /// </summary>
        public static bool[] HelpGeneral =
        {
            true, // ENG
            true, // NOR
            true, // GER
            true, // DAN
            true, // SWE
            false,
            false
        };

        /// <summary>
        /// The attribute makes the bool marshal as a single byte when this method is called through
        /// interop.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool RunFwUploadToDevice()
        {
            FwUpdateManager fwManager = null;
            fwManager = null;

            // Key 5 of controlsList holds the firmware update manager; the cast below assumes that
            // entry is a FwUpdateManager.
            if (!controlsList.ContainsKey(5))
            {
                return false;
            }

            // A key that exists but maps to null still gives false rather than throwing.
            fwManager = (FwUpdateManager) controlsList[5];
            if (fwManager != null)
            {
                // The result of the install is passed straight back to the caller.
                return (fwManager.RunFwFileInstall());
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Forwards a received text reply to the firmware update manager, but only for connection 0
        /// and only when the text holds at least one of the recognised markers; data must not be
        /// null, since Contains is called on it. found only serves as a yes/no test, so a reply
        /// with two markers is forwarded once, like a reply with one.
        /// </summary>
        public void ParseFWManagerResponse(string data, int connectionId)
        {
            int found;
            FwUpdateManager fwManager = null;
            // Replies from any other connection are ignored here.
            if(connectionId != 0)
                return;

            found = 0;
            if (data.Contains("datafw:"))
            {
                found++;
            }
            if (data.Contains("writefw:"))
            {
                found++;
            }
            // A "ptstatus:" marker counts only when FlagReadOrWrite is not 0x18. Example:
            // FlagReadOrWrite = 0x18 and data = "ptstatus:1" gives found = 0 and an early return;
            // the same text with FlagReadOrWrite = 0 reaches ParseMessages.
            if (data.Contains("ptstatus:"))
                {
                    if (FlagReadOrWrite != 0x18) // PTStatus enable/disable
                    {
                        found++;
                    }
                }
            // Nothing recognised, so the manager never sees this text.
            if (found == 0)
            {
                return;
            }

            fwManager = null;
            // Without a key 5 entry the reply is dropped silently.
            if (controlsList.ContainsKey(5))
            {
                fwManager = (FwUpdateManager) controlsList[5];
                fwManager.ParseMessages(data);
            }
        }

        /// <summary>
        /// Saves the configuration of device devIndex through the firmware manager, for PIR3
        /// records only. Returns false when there is no manager, when the record type byte is not
        /// 19, or when ConfigToDataBufPir3 returns length 0; otherwise it returns what
        /// SaveCurrentConfig reports.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool SaveCurrentConfigForFWManager(int devIndex) 
        {
            FwUpdateManager fwManager = null;
            uint len;
            bool ret;
            byte[] dataBuffer = null;

            fwManager = null;
            // Same lookup as in RunFwUploadToDevice: a missing key or null entry gives false
            // before any pointer is read.
            if (!controlsList.ContainsKey(5))
            {
                return false;
            }
            fwManager = (FwUpdateManager)controlsList[5];

            if (fwManager == null)
            {
                return false;
            }

            // Reads the 32-bit serial number at offset 8 of the device record. Example: devIndex 1
            // gives a record base of 163956 + 29484 = 193440, so the serial is read at byte
            // 193448, the type byte at 193444 and the copied data starts at 193492.
            int sn = *(int*)((byte*)buf99 + 163956 + (devIndex * 29484) + 8);
            len = 0;
            // Only a record whose type byte at offset 4 is 19 is handled; any other type leaves
            // len at 0 and the method returns false below.
            if (*(((byte*)buf99) + 163956 + (devIndex * 29484) + 4) == 19)
            {
                // Add PT status setting
                if (fwManager.PTStatus == true)
                {
                    *(int*)((byte*)ConfigPir3 + 5164) |= 0x40000000;
                }
                else
                {
                    *(int*)((byte*)ConfigPir3 + 5164) &= ~0x40000000;
                }
                // The PT status bit at 0x40000000 in the int at offset 5164 of ConfigPir3 is set
                // or cleared first, so the conversion sees the manager's current PTStatus. The
                // length this call returns decides how many bytes are copied.
                len = ConfigToDataBufPir3((uint)sn, devIndex);
            }
            // len 0 means no conversion was done, either because the type is not 19 or because the
            // conversion returned 0.
            if (len != 0)
            {
                dataBuffer = new byte[len];
                // The bytes handed to the manager are taken from offset 52 of the same device
                // record.
                IntPtr configData = new System.IntPtr(((byte*)buf99) + 163956 +
                    (devIndex * 29484) + 52);
                // Copies len bytes from the record into a managed array, so the manager gets its
                // own array and not a pointer into buf99.
                Marshal.Copy(configData, dataBuffer, 0, (int)len);
                ret = fwManager.SaveCurrentConfig(sn, dataBuffer);
            }
            else
            {
                // Reached for any device type other than 19 and for a zero length from the
                // conversion.
                return false; // Not suitable for this
            }

            return ret;
        }

        /// <summary>
        /// Asks the firmware manager for a stored configuration for device devIndex and, when one
        /// comes back, copies it into buf99 and refreshes the screen values for its version.
        /// Returns true whenever the manager returned a result, whatever the version, and false
        /// when there is no manager, the type byte is not 19, or no stored configuration was found.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool LoadConfigOnCurrentDevFWManager(int devIndex) 
        {
            int LoadedSettingsVersion = 0;
            bool ret;
            ArrayList retVals = null;
            FwUpdateManager fwManager = null;
            byte[] dataBuffer = null;

            fwManager = null;
            if (!controlsList.ContainsKey(5))
            {
                return false;
            }
            fwManager = (FwUpdateManager)controlsList[5];

            if (fwManager == null)
            {
                return false;
            }

            // As in SaveCurrentConfigForFWManager, only type 19 records are looked up; for other
            // types retVals stays null and the method returns false.
            if (*(((byte*)buf99) + 163956 + (devIndex * 29484) + 4) == 19)
            {
                // The lookup key is "EPIR3" plus the null-terminated text at offset 12 of the
                // device record, read as signed bytes in the system's default code page.
                retVals = fwManager.GetConfigForCurrentDev("EPIR3", new string((sbyte*)((byte*)buf99 + 163956 + (devIndex * 29484) + 12)));

                // The manager's result is expected to hold the settings version at index 0 as an
                // int and the raw data at index 1 as a byte array; a shorter list or other types
                // throw here.
                if (retVals != null)
                {
                    LoadedSettingsVersion = (int)retVals[0];
                    dataBuffer = (byte[])retVals[1];
                }
            }

            // A non-null result from the lookup is the only condition for loading; the version is
            // not checked first.
            if (retVals != null)
            {
                // The data is copied to the start of buf99, at offset 0, not to the device record
                // at 163956 + devIndex * 29484. The array's length sets the number of bytes
                // written.
                Marshal.Copy(dataBuffer, 0, (IntPtr)buf99, dataBuffer.Length);
                // FlLoadingConfig = 2 and the loaded version in IsLoadingOtherConfigVersion are
                // set only while the refresh below runs; both are reset to 0xff and 0 once it is
                // done.
                FlLoadingConfig = 2;
                IsLoadingOtherConfigVersion = (uint)LoadedSettingsVersion;
                // Picks the refresh routine from the loaded version: 5 uses C6, 7 uses C7, and 8,
                // 9 and 10 all use C8. Any other version, such as 6, runs no refresh, yet the
                // method still goes on and returns true.
                if (LoadedSettingsVersion == 5)
                {
                    epir3_RefreshValuesC6();
                }
                else if (LoadedSettingsVersion == 7)
                {
                    epir3_RefreshValuesC7();
                }
                else if (LoadedSettingsVersion == 8)
                {
                    epir3_RefreshValuesC8();
                }
                else if (LoadedSettingsVersion == 9)
                {
                    epir3_RefreshValuesC8();
                }
                else if (LoadedSettingsVersion == 10)
                {
                    epir3_RefreshValuesC8();
                }
                // Resets the loading markers before the write or mark step below, so that step no
                // longer sees them as set.
                IsLoadingOtherConfigVersion = 0xff;
                FlLoadingConfig = 0;

                // When the manager reports that a rewrite is needed, the reflash state is set to 1
                // before main_write_settings runs, so the write happens with that state in place.
                if (fwManager.IsRewriteNeeded == true)
                {
                    // Without a rewrite, the int at offset 20556 of the device record becomes 82
                    // and the one at offset 20552 becomes 1; for devIndex 0 these are bytes 184512
                    // and 184508 of buf99.
                    FirmwareReflashState(1);
                    main_write_settings();
                }
                else
                {
                    *(int*)((byte*)buf99 + 163956 + devIndex * 29484 + 20556) = 82;
                    *(int*)((byte*)buf99 + 163956 + devIndex * 29484 + 20552) = 0x01;
                }
                // Returned for every loaded result, whether or not a refresh routine matched the
                // version.
                return true;
            }

            // No stored configuration was found, so buf99 is left untouched.
            return false;
        }

        /// <summary>
        /// Two separate steps: clears FirstPassHID when the manager says a rewrite is needed, and
        /// moves the reflash state to 3 when HidFirmwareIsReflashingStateId is 84. The second step
        /// runs even when there is no manager.
        /// </summary>
        public void FwUpdateHIDPassword()
        {
            FwUpdateManager fwManager = null;
            fwManager = null;

            // Unlike the other methods, this one does not test the stored entry for null before
            // reading IsRewriteNeeded.
            if (controlsList.ContainsKey(5))
            {
                fwManager = (FwUpdateManager)controlsList[5];
                if (fwManager.IsRewriteNeeded == true)
                {
                    FirstPassHID = "";
                }
            }

            // Independent of the manager lookup above; any other state id leaves the reflash state
            // unchanged.
            if (HidFirmwareIsReflashingStateId == 84)
            {
                FirmwareReflashState(3);
            }
        }

        /// <summary>
        /// Picks a help file for the selected device page and either opens it at once (Event not 0)
        /// or only sets it as the help provider's file (Event 0). ActiveLanguage must be 0 to 6:
        /// every branch indexes the seven-entry tables with it before the try block, so a larger
        /// value throws without reaching the message box.
        /// </summary>
        public unsafe void ShowHelpForm(int Event)
        {
            string helpFile;
            helpFile = null;
            // The type byte at offset 5 of the selected page's record, minus 1, selects the case.
            // The byte is promoted to int before the subtraction, so a type byte of 0 gives -1 and
            // lands in default. Example: type byte 19 gives case 18, the PIR3 tables; with
            // ActiveLanguage 2 the flag is true and the entry is non-empty, so the path becomes
            // Application.StartupPath followed by the "\Docs\de\" file.
            switch (*(byte*)((byte*)buf99 + 163956 + (SelectedDevicePage * 29484) + 5) - 1)
            {
                // Each case follows one pattern: use the language's entry if its flag is true and
                // its string is not empty, else use entry 0 of the same table.
                case 0:
                    // pir
                    if (HelpPir[ActiveLanguage] == true && HelpPir_str[ActiveLanguage] != "")
                    {
                        helpFile = Application.StartupPath + HelpPir_str[ActiveLanguage];
                    }
                    else
                    {
                        helpFile = Application.StartupPath + HelpPir_str[0];
                    }
                    break;
                case 1:
                    // fumes 262
                    if (Help262[ActiveLanguage] == true && Help262_str[ActiveLanguage] != "")
                    {
                        helpFile = Application.StartupPath + Help262_str[ActiveLanguage];
                    }
                    else
                    {
                        helpFile = Application.StartupPath + Help262_str[0];
                    }
                    break;
                case 2:
                    // dtm81 0
                    if (Help151[ActiveLanguage] == true && Help151_str[ActiveLanguage] != "")
                    {
                        helpFile = Application.StartupPath + Help151_str[ActiveLanguage];
                    }
                    else
                    {
                        helpFile = Application.StartupPath + Help151_str[0];
                    }
                    break;
                case 3:
                    // dtm601
                    if (Help010[ActiveLanguage] == true && Help010_str[ActiveLanguage] != "")
                    {
                        helpFile = Application.StartupPath + Help010_str[ActiveLanguage];
                    }
                    else
                    {
                        helpFile = Application.StartupPath + Help010_str[0];
                    }
                    break;
                case 4:
                    // tp 720
                    if (Help07[ActiveLanguage] == true && Help07_str[ActiveLanguage] != "")
                    {
                        helpFile = Application.StartupPath + Help07_str[ActiveLanguage];
                    }
                    else
                    {
                        helpFile = Application.StartupPath + Help07_str[0];
                    }
                    break;
                // Shares the PIR tables with case 0, so both types open the same page.
                case 5:
                    // pir10
                    if (HelpPir[ActiveLanguage] == true && HelpPir_str[ActiveLanguage] != "")
                    {
                        helpFile = Application.StartupPath + HelpPir_str[ActiveLanguage];
                    }
                    else
                    {
                        helpFile = Application.StartupPath + HelpPir_str[0];
                    }
                    break;
                case 6:
                    // fumes 264
                    if (Help264[ActiveLanguage] == true && Help264_str[ActiveLanguage] != "")
                    {
                        helpFile = Application.StartupPath + Help264_str[ActiveLanguage];
                    }
                    else
                    {
                        helpFile = Application.StartupPath + Help264_str[0];
                    }
                    break;
                case 7:
                    // tp 720 sra
                    if (Help08[ActiveLanguage] == true && Help08_str[ActiveLanguage] != "")
                    {
                        helpFile = Application.StartupPath + Help08_str[ActiveLanguage];
                    }
                    else
                    {
                        helpFile = Application.StartupPath + Help08_str[0];
                    }
                    break;
                case 8:
                    // dtm81 1
                    if (Help251[ActiveLanguage] == true && Help251_str[ActiveLanguage] != "")
                    {
                        helpFile = Application.StartupPath + Help251_str[ActiveLanguage];
                    }
                    else
                    {
                        helpFile = Application.StartupPath + Help251_str[0];
                    }
                    break;
                case 9:
                    // dtm123_3
                    if (Help110[ActiveLanguage] == true && Help110_str[ActiveLanguage] != "")
                    {
                        helpFile = Application.StartupPath + Help110_str[ActiveLanguage];
                    }
                    else
                    {
                        helpFile = Application.StartupPath + Help110_str[0];
                    }
                    break;
                // Cases 10 and 19 have no table of their own and use the general page, like
                // default.
                case 10:
                    if (HelpGeneral[ActiveLanguage] == true && HelpGeneral_str[ActiveLanguage] != "")
                    {
                        helpFile = Application.StartupPath + HelpGeneral_str[ActiveLanguage];
                    }
                    else
                    {
                        helpFile = Application.StartupPath + HelpGeneral_str[0];
                    }
                    break;
                case 11:
                    // dtm 81 2
                    if (Help252[ActiveLanguage] == true && Help252_str[ActiveLanguage] != "")
                    {
                        helpFile = Application.StartupPath + Help252_str[ActiveLanguage];
                    }
                    else
                    {
                        helpFile = Application.StartupPath + Help252_str[0];
                    }
                    break;
                // Uses Help120, whose paths match Help110 used by case 9.
                case 12:
                    // dtm123_3
                    if (Help120[ActiveLanguage] == true && Help120_str[ActiveLanguage] != "")
                    {
                        helpFile = Application.StartupPath + Help120_str[ActiveLanguage];
                    }
                    else
                    {
                        helpFile = Application.StartupPath + Help120_str[0];
                    }
                    break;
                case 13:
                    // fumes hc2
                    if (Help364[ActiveLanguage] == true && Help364_str[ActiveLanguage] != "")
                    {
                        helpFile = Application.StartupPath + Help364_str[ActiveLanguage];
                    }
                    else
                    {
                        helpFile = Application.StartupPath + Help364_str[0];
                    }
                    break;
                case 14:
                    // tp900sra
                    if (Help082[ActiveLanguage] == true && Help082_str[ActiveLanguage] != "")
                    {
                        helpFile = Application.StartupPath + Help082_str[ActiveLanguage];
                    }
                    else
                    {
                        helpFile = Application.StartupPath + Help082_str[0];
                    }
                    break;
                case 15:    // pirw
                    if (HelpPirw[ActiveLanguage] == true && HelpPirw_str[ActiveLanguage] != "")
                    {
                        helpFile = Application.StartupPath + HelpPirw_str[ActiveLanguage];
                    }
                    else
                    {
                        helpFile = Application.StartupPath + HelpPirw_str[0];
                    }
                    break;
                case 16:    // encoder
                    if (HelpE4[ActiveLanguage] == true && HelpE4_str[ActiveLanguage] != "")
                    {
                        helpFile = Application.StartupPath + HelpE4_str[ActiveLanguage];
                    }
                    else
                    {
                        helpFile = Application.StartupPath + HelpE4_str[0];
                    }
                    break;
                case 17:    // 022
                    if (Help022[ActiveLanguage] == true && Help022_str[ActiveLanguage] != "")
                    {
                        helpFile = Application.StartupPath + Help022_str[ActiveLanguage];
                    }
                    else
                    {
                        helpFile = Application.StartupPath + Help022_str[0];
                    }
                    break;
                case 18:    // PIR3
                    if (HelpPir3[ActiveLanguage] == true && HelpPir3_str[ActiveLanguage] != "")
                    {
                        helpFile = Application.StartupPath + HelpPir3_str[ActiveLanguage];
                    }
                    else
                    {
                        helpFile = Application.StartupPath + HelpPir3_str[0];
                    }
                    break;
                // Same general page as case 10 and default.
                case 19:
                    if (HelpGeneral[ActiveLanguage] == true && HelpGeneral_str[ActiveLanguage] != "")
                    {
                        helpFile = Application.StartupPath + HelpGeneral_str[ActiveLanguage];
                    }
                    else
                    {
                        helpFile = Application.StartupPath + HelpGeneral_str[0];
                    }
                    break;
                case 20:    // 320
                    if (Help320[ActiveLanguage] == true && Help320_str[ActiveLanguage] != "")
                    {
                        helpFile = Application.StartupPath + Help320_str[ActiveLanguage];
                    }
                    else
                    {
                        helpFile = Application.StartupPath + Help320_str[0];
                    }
                    break;
                case 21: //    320new
                    if (Help083[ActiveLanguage] == true && Help083_str[ActiveLanguage] != "")
                    {
                        helpFile = Application.StartupPath + Help083_str[ActiveLanguage];
                    }
                    else
                    {
                        helpFile = Application.StartupPath + Help083_str[0];
                    }
                    break;
                // Covers every type value not listed above, including -1 from a type byte of 0, so
                // helpFile is always set once the switch ends.
                default:
                    if (HelpGeneral[ActiveLanguage] == true && HelpGeneral_str[ActiveLanguage] != "")
                    {
                        helpFile = Application.StartupPath + HelpGeneral_str[ActiveLanguage];
                    }
                    else
                    {
                        helpFile = Application.StartupPath + HelpGeneral_str[0];
                    }
                    break;
            }

            // Only the help display is guarded; failures while choosing the path happen before
            // this block.
            try
            {
                // Any non-zero Event opens help at once at topic id "0"; 0 only registers the file
                // with helpProvider1 for later use.
                if (Event != 0)
                {
                    Help.ShowHelp(this, helpFile, HelpNavigator.TopicId, "0");
                }
                else
                {
                    // Only the file name is stored here; nothing is shown.
                    this.helpProvider1.HelpNamespace = helpFile;
                }
            }
            catch
            {
                // Any exception from showing help or setting the namespace is replaced by this
                // message, so the caller never sees it.
                MessageBox.Show("Can not open Help: Missing or corrupted file.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
