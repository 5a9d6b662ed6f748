/*
 * Replaces entries of DeviceTextBuf with lines read from a per-language message file, then
 * refreshes the message text. The file is looked up under the startup path. Read errors are
 * logged, and UpdateText_messages runs whether or not the file was read.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Reflection.Emit;

using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Timers;
using System.Windows.Forms;

using System.Messaging;
using System.Runtime.Remoting.Channels;
using VisualC = Microsoft.VisualC;
using System.Drawing.Imaging;

namespace NordaVex
{
    public partial class Form1 : Form
    {

        public void TextFromFile_messages()
        {
            string s;
            int i;
            Exception er = null;
            StreamReader textReader = null;
            s = null;
            // Called before the file is read, and its return value caps how many lines are taken.
            int tabsz = DefaultText_messages();

            string file = string.Format("Resources\\Text\\messages\\t{0}.dat", ActiveLanguage);

            if (File.Exists(Path.Combine(Application.StartupPath, file)))
            {
                try
                {
                    textReader = File.OpenText(System.IO.Path.Combine(Application.StartupPath, file));
                    s = null;
                    // Stops at end of file or after tabsz lines, so extra lines are ignored.
                    for (i = 0; (s = textReader.ReadLine()) != null && i < tabsz; i++)
                    {

                        // An empty line still advances i, so that slot keeps its earlier value.
                        // For example, a blank third line leaves DeviceTextBuf[2] unchanged.
                        if (s != "" ) DeviceTextBuf[i] = s;

                    }
                    textReader.Close();
                }
                catch (Exception er2)
                {
                    er = er2;
                    ErrorToFile(er.Message + ": " + er.StackTrace);
                }
            }

            // Also reached when the file is missing or reading failed.
            UpdateText_messages();
        }
    }
}
