/*
 * Loads the interface labels for the screen numbered 251 into the shared DeviceTextBuf array.
 * TextFromFile_251 first calls DefaultText_251, which writes English text into slots 0 through 179
 * and returns the slot count, 180. It then overlays those defaults with lines from a per-language
 * text file under the application's startup folder, where line n of the file replaces slot n-1.
 * Finally it hands the filled buffer to UpdateText_251. Because the defaults are written first, a
 * missing, short or partly read file still leaves text in slots 0 through 179.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data.OleDb;
using System.Threading;
using System.Xml.XPath;
using System.Net.NetworkInformation;
using System.Net.Sockets;

using System.Messaging;


namespace NordaVex
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Grid column references that start as null; neither method here assigns or reads them.
        /// </summary>
        DataGridViewComboBoxColumn Status = null;
        DataGridViewCheckBoxColumn User1 = null;
        DataGridViewCheckBoxColumn User2 = null;
        DataGridViewCheckBoxColumn User3 = null;
        DataGridViewCheckBoxColumn User4 = null;
        DataGridViewCheckBoxColumn User5 = null;

        /// <summary>
        /// These equal the defaults in slots 80 and 84 of DeviceTextBuf, but they are separate
        /// fields, so a translation file that replaces those slots does not change them.
        /// </summary>
        public string Ready = "Ready...";
        public string Stopped = "Stopped...";
        public void TextFromFile_251()
        {
            string TextBuf = null;
            int I = 0;
            StreamReader TextFile = null;
            string FileName = null;
            // Calling DefaultText_251 here resets all 180 slots to English before any file is
            // read, and its return value becomes the read limit, so at most 180 lines are taken
            // from the file.
            int Range = DefaultText_251();
            Exception InternalException = null;

            // The name depends on ActiveLanguage; for example, a value of 3 gives
            // Resources\Text\251\t3.dat. The path is joined to the startup folder, so it does not
            // depend on the current working directory.
            FileName = string.Format(@"Resources\Text\251\t{0}.dat", ActiveLanguage);
            // With no file for the active language the English defaults stand and control goes
            // straight to UpdateText_251.
            if (File.Exists(Path.Combine(Application.StartupPath, FileName)))
            {
                try
                {
                    TextFile = File.OpenText(Path.Combine(Application.StartupPath, FileName));
                    TextBuf = null;
                    // One line is read per slot, in order, so the line order of a translation file
                    // must match the indexes set in DefaultText_251.
                    for (I = 0; I < Range; I++)
                    {
                        TextBuf = TextFile.ReadLine();
                        // ReadLine returns null at end of file, so a file shorter than 180 lines
                        // stops the loop early and the remaining slots keep their defaults.
                        if ((TextBuf == null) || (I == Range)) break;
                        // Empty lines are not stored, so a translator can leave a line blank to
                        // keep the English text; for example, an empty sixth line keeps "Audio
                        // Files" in slot 5.
                        if (TextBuf != "") DeviceTextBuf[I] = TextBuf;
                    }
                    TextFile.Close();
                }
                catch (Exception ObjEx)
                {
                    // A read error is logged with the method name as prefix and is not rethrown;
                    // slots overwritten before the error keep their translated text while later
                    // slots keep English.
                    InternalException = ObjEx;
                    ErrorToFile("TextFromFile_251: " + InternalException.Message);
                }
            }
            // Reached after a missing file, a full read or a caught error alike, so the controls
            // are refreshed from the buffer in each of these cases.
            UpdateText_251();
        }
        /// <summary>
        /// Writes the English label for each of the 180 slots and returns 180, the count
        /// TextFromFile_251 uses as its line limit. DeviceTextBuf must hold at least 180 entries,
        /// or the higher indexes throw IndexOutOfRangeException. Adding a label means adding a slot
        /// here and raising the returned count together.
        /// </summary>
        public int DefaultText_251()
        {
            DeviceTextBuf[0] = "Main Settings";
            DeviceTextBuf[1] = "Inputs";
            // Some texts repeat at different indexes, such as "Output State" at 62 and 64 or
            // "Alarm Event" at 39 and 68. Each slot has its own line in a translation file, so the
            // copies can differ in another language.
            DeviceTextBuf[2] = "Output";
            DeviceTextBuf[3] = "Output1 Control";
            DeviceTextBuf[4] = "Output2 Control";
            DeviceTextBuf[5] = "Audio Files";
            DeviceTextBuf[6] = "System Settings";
            DeviceTextBuf[7] = "Counter Settings";
            DeviceTextBuf[8] = "User Settings";
            DeviceTextBuf[9] = "Phone Number";
            DeviceTextBuf[10] = "User1";
            DeviceTextBuf[11] = "User2";
            DeviceTextBuf[12] = "User3";
            DeviceTextBuf[13] = "User4";
            DeviceTextBuf[14] = "User5";
            DeviceTextBuf[15] = "Allow Control from any Phone Number [SMS Only]";
            DeviceTextBuf[16] = "Send Alarm/Restore SMS to All Users simultaneously";
            DeviceTextBuf[17] = "Call to All Users simultineously in case of Alarm/Restore";
            DeviceTextBuf[18] = "Send System Startup SMS";
            DeviceTextBuf[19] = "Events Log";
            DeviceTextBuf[20] = "Log Enabled";
            DeviceTextBuf[21] = "Get Log";
            DeviceTextBuf[22] = "Clear Log";
            DeviceTextBuf[23] = "Passwords";
            DeviceTextBuf[24] = "SMS Password";
            DeviceTextBuf[25] = "(4-digit)";
            DeviceTextBuf[26] = "Language";
            DeviceTextBuf[27] = "SMS Language";
            DeviceTextBuf[28] = "Periodic Test";
            DeviceTextBuf[29] = "Frequency (days):";
            DeviceTextBuf[30] = "Time:";
            DeviceTextBuf[31] = "Input1";
            DeviceTextBuf[32] = "Input2";
            DeviceTextBuf[33] = "Input3";
            DeviceTextBuf[34] = "Input4";
            DeviceTextBuf[35] = "Input5";
            DeviceTextBuf[36] = "Input Enabled";
            DeviceTextBuf[37] = "Input delay";
            DeviceTextBuf[38] = "System Notifications";
            DeviceTextBuf[39] = "Alarm Event";
            DeviceTextBuf[40] = "Restore Event";
            DeviceTextBuf[41] = "Message Text";
            DeviceTextBuf[42] = "Call";
            DeviceTextBuf[43] = "SMS";
            DeviceTextBuf[44] = "Input Level";
            DeviceTextBuf[45] = "Counter Enabled";
            DeviceTextBuf[46] = "Status";
            DeviceTextBuf[47] = "Output Control via Call";
            DeviceTextBuf[48] = "Output Control via SMS";
            DeviceTextBuf[49] = "Output Control using Scheduler";
            DeviceTextBuf[50] = "Action";
            DeviceTextBuf[51] = "Duration";
            DeviceTextBuf[52] = "Hour";
            DeviceTextBuf[53] = "Minutes";
            DeviceTextBuf[54] = "Seconds";
            DeviceTextBuf[55] = "System Confirmation";
            DeviceTextBuf[56] = "Confirm by SMS";
            DeviceTextBuf[57] = "Confirm by Call";
            DeviceTextBuf[58] = "Call Duration <sec.>";
            DeviceTextBuf[59] = "For ON";
            DeviceTextBuf[60] = "For OFF";
            DeviceTextBuf[61] = "Output Name";
            DeviceTextBuf[62] = "Output State";
            DeviceTextBuf[63] = "Start Time";
            DeviceTextBuf[64] = "Output State";
            DeviceTextBuf[65] = "Inform User";
            DeviceTextBuf[66] = "Start Event";
            DeviceTextBuf[67] = "End Event";
            DeviceTextBuf[68] = "Alarm Event";
            DeviceTextBuf[69] = "Restore Event";
            DeviceTextBuf[70] = "Wrong File format";
            DeviceTextBuf[71] = "Listen";
            DeviceTextBuf[72] = "Delete from Memory";
            DeviceTextBuf[73] = "Save to Device";
            DeviceTextBuf[74] = "Download from Device";
            DeviceTextBuf[75] = "No Audio record";
            DeviceTextBuf[76] = "Open Sound Recorder";
            DeviceTextBuf[77] = "Sound Recorder";
            DeviceTextBuf[78] = "Save All New Audio";
            DeviceTextBuf[79] = "NOTE:";
            // Slots 80 and 84 hold the same text as the Ready and Stopped fields declared above.
            DeviceTextBuf[80] = "Ready...";
            DeviceTextBuf[81] = "Recording...";
            DeviceTextBuf[82] = "Playing...";
            DeviceTextBuf[83] = "Stopped playing...";
            DeviceTextBuf[84] = "Stopped...";
            DeviceTextBuf[85] = "Supported .wav file format: 8bit, 8kHz, mono";
            DeviceTextBuf[86] = "Audio record: up to 15sec.";
            DeviceTextBuf[87] = "System Settings";
            DeviceTextBuf[88] = "SMS ACK Timeout";
            DeviceTextBuf[89] = "Delay SMS";
            DeviceTextBuf[90] = "Delay For Call";
            DeviceTextBuf[91] = "Delay For CallBack";
            DeviceTextBuf[92] = "GSM Start Delay";
            DeviceTextBuf[93] = "Input Level";
            DeviceTextBuf[94] = "Operator Check Timeout";
            DeviceTextBuf[95] = "SMS ACK Enabled";
            DeviceTextBuf[96] = "Operator Check Enabled";
            DeviceTextBuf[97] = "Start Recording";
            DeviceTextBuf[98] = "Stop";
            DeviceTextBuf[99] = "Play";
            DeviceTextBuf[100] = "Save As...";
            DeviceTextBuf[101] = "GPRS Settings";
            DeviceTextBuf[102] = "APN";
            DeviceTextBuf[103] = "User Name";
            DeviceTextBuf[104] = "Password";
            DeviceTextBuf[105] = "Remote Server Options";
            DeviceTextBuf[106] = "Server IP";
            DeviceTextBuf[107] = "Port";
            DeviceTextBuf[108] = "Turn ON";
            DeviceTextBuf[109] = "Turn OFF";
            DeviceTextBuf[110] = "TOGGLE";
            DeviceTextBuf[111] = "ON";
            DeviceTextBuf[112] = "OFF";
            DeviceTextBuf[113] = "International";
            DeviceTextBuf[114] = "National";
            DeviceTextBuf[115] = "MS Settings";
            DeviceTextBuf[116] = "Data Messages";
            DeviceTextBuf[117] = "MS Mode Enabled";
            DeviceTextBuf[118] = "CID Event";
            DeviceTextBuf[119] = "Enabled";
            DeviceTextBuf[120] = "Communication";
            DeviceTextBuf[121] = "Type";
            DeviceTextBuf[122] = "Attempts";
            DeviceTextBuf[123] = "Primary";
            DeviceTextBuf[124] = "Backup 1";
            DeviceTextBuf[125] = "Backup 2";
            DeviceTextBuf[126] = "Backup 3";
            DeviceTextBuf[127] = "Backup 4";
            DeviceTextBuf[128] = "Delay after last communication attempt [sec.]";
            DeviceTextBuf[129] = "Monitoring Station Settings";
            DeviceTextBuf[130] = "Account";
            DeviceTextBuf[131] = "Tel.Number 1";
            DeviceTextBuf[132] = "Tel.Number 2";
            DeviceTextBuf[133] = "Tel.Number 3";
            DeviceTextBuf[134] = "Unit ID";
            DeviceTextBuf[135] = "Test Period";
            DeviceTextBuf[136] = "sec.";
            DeviceTextBuf[137] = "View GPRS Settings";
            DeviceTextBuf[138] = "MS Server Settings";
            DeviceTextBuf[139] = "Server IP";
            DeviceTextBuf[140] = "Server Port";
            DeviceTextBuf[141] = "Local Port";
            DeviceTextBuf[142] = "Protocol";
            DeviceTextBuf[143] = "Communication Protocol";
            DeviceTextBuf[144] = "Kronos IP Protocol";
            DeviceTextBuf[145] = "EGR100 IP Protocol";
            DeviceTextBuf[146] = "GSM Audio Settings";
            DeviceTextBuf[147] = "Microphone Gain";
            DeviceTextBuf[148] = "Speaker Level";
            DeviceTextBuf[149] = "Management";
            DeviceTextBuf[150] = "Events Log";
            DeviceTextBuf[151] = "Refresh";
            DeviceTextBuf[152] = "Save To File";
            DeviceTextBuf[153] = "No.";
            DeviceTextBuf[154] = "Status";
            DeviceTextBuf[155] = "Event";
            DeviceTextBuf[156] = "Event Type";
            DeviceTextBuf[157] = "Zone";
            DeviceTextBuf[158] = "Date";
            DeviceTextBuf[159] = "Description";
            DeviceTextBuf[160] = "EGR100 IP Settings";
            DeviceTextBuf[161] = "Confirmation Required when Calling in case of Alarm/Restore";
            DeviceTextBuf[162] = "Disabled";
            DeviceTextBuf[163] = "Every";
            DeviceTextBuf[164] = "hours";
            DeviceTextBuf[165] = "days at";
            DeviceTextBuf[166] = "Periodic Info SMS Enabled";
            DeviceTextBuf[167] = "SMS Forward Settings";
            DeviceTextBuf[168] = "Forward all received SMS";
            DeviceTextBuf[169] = "Forward all received SMS from unknown users";
            DeviceTextBuf[170] = "Forward all received SMS from registered users with wrong syntax or wrong password";
            DeviceTextBuf[171] = "Forward all received SMS from specified Phone Number";
            DeviceTextBuf[172] = "Phone Number";
            DeviceTextBuf[173] = "SMS Notification Settings";
            DeviceTextBuf[174] = "Day Limit";
            DeviceTextBuf[175] = "Month Limit";
            DeviceTextBuf[176] = "Enabled";
            DeviceTextBuf[177] = "Alarm Event on Input#";
            DeviceTextBuf[178] = "Restore Event on Input#";
            DeviceTextBuf[179] = "Code";
            // The count is one more than the highest index written, 179, so it equals the number
            // of slots filled.
            return (180);
        }
    }
}
