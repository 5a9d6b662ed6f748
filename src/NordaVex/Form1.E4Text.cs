/*
 * Builds the 55 English default texts for the ESIM4 and ESIM022 windows and overlays them with the
 * non-empty lines of a per-language file when one exists. It then makes every listed device with
 * the matching id refresh its texts. Both groups share one default table and one loader, which
 * differ only in folder name and device id.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace NordaVex
{
    /// <summary>
    /// The texts of the ESIM4 (17) and ESIM022 (18) windows: English defaults in DeviceTextBuf,
    /// replaced line by line from Resources\Text\e4\t&lt;lang&gt;.dat (ESIM022:
    /// Resources\Text\022\t&lt;lang&gt;.dat) when the file exists, then taken by the model's open
    /// windows (ESIM4_management.UpdateDevText, in the order it lists its controls).
    /// </summary>
    public partial class Form1
    {
        /// <summary>
        /// Fills DeviceTextBuf from index 0 in a fixed order and returns the count written: 2 + 10
        /// arm + 10 disarm + 5 + 16 input texts + 1 + 8 events + 3 = 55. The input texts are
        /// grouped by kind, so index 27 is "Input 1 alarm SMS" and index 31 is "Input 1 restore
        /// SMS". The returned count caps how many file lines are read.
        /// </summary>
        public int DefaultText_e4()
        {
            int i = 0;
            DeviceTextBuf[i++] = "Settings";
            DeviceTextBuf[i++] = "Diagnostics";
            for (int user = 1; user <= 10; user++)
            {
                DeviceTextBuf[i++] = "User " + user + " arm";
            }
            for (int user = 1; user <= 10; user++)
            {
                DeviceTextBuf[i++] = "User " + user + " disarm";
            }
            DeviceTextBuf[i++] = "System answer";
            DeviceTextBuf[i++] = "Startup SMS";
            DeviceTextBuf[i++] = "Auto time synchronization";
            DeviceTextBuf[i++] = "SMS password";
            DeviceTextBuf[i++] = "Output buzzer";
            foreach (string kind in new string[] { "alarm SMS", "restore SMS", "alarm call", "restore call" })
            {
                for (int input = 1; input <= 4; input++)
                {
                    DeviceTextBuf[i++] = "Input " + input + " " + kind;
                }
            }
            DeviceTextBuf[i++] = "Periodic test";
            for (int ev = 1; ev <= 8; ev++)
            {
                DeviceTextBuf[i++] = "Event " + ev;
            }
            DeviceTextBuf[i++] = "Option 1";
            DeviceTextBuf[i++] = "Option 2 (minutes)";
            DeviceTextBuf[i++] = "Clock";
            return i;
        }

        public void TextFromFile_e4()
        {
            DeviceWindowTextFromFile("e4", 17);
        }

        public void TextFromFile_022()
        {
            DeviceWindowTextFromFile("022", 18);
        }

        private void DeviceWindowTextFromFile(string group, int deviceId)
        {
            string s;
            int i;
            StreamReader textReader = null;
            // The defaults are rebuilt before every load, so an entry the file leaves empty or
            // never reaches shows the English text rather than the previous language's.
            int tabsz = DefaultText_e4();
            string file = string.Format("Resources\\Text\\{0}\\t{1}.dat", group, ActiveLanguage);
            if (File.Exists(Path.Combine(Application.StartupPath, file)))
            {
                try
                {
                    // Reading stops after tabsz (55) lines, so extra lines are ignored and a
                    // shorter file leaves the remaining entries at their defaults.
                    textReader = File.OpenText(Path.Combine(Application.StartupPath, file));
                    // Empty lines keep the default text at that position.
                    for (i = 0; (s = textReader.ReadLine()) != null && i < tabsz; i++)
                    {
                        if (s != "") DeviceTextBuf[i] = s;
                    }
                    textReader.Close();
                }
                catch (Exception er)
                {
                    // A read failure is only logged. Lines already applied stay in DeviceTextBuf,
                    // and the windows are still refreshed below.
                    ErrorToFile(er.Message + ": " + er.StackTrace);
                }
            }
            // Every device in DeviceList whose DeviceId matches (17 for e4, 18 for 022) takes the
            // texts, whether or not a file was found.
            foreach (DeviceManagement device in DeviceList)
            {
                if (device.DeviceId == deviceId)
                {
                    device.UpdateText();
                }
            }
        }
    }
}
