/*
 * Rebuilds Resources\res.dat next to the executable from the form's current fields. The old file
 * is read first, if there is one, and only its device link lines are kept. The file is then
 * truncated and written top to bottom: general settings, language flags and strings, device on/off
 * flags, device strings, help flags with their strings per device, and finally the kept link
 * lines. Because the line order follows the statement order, any reader that depends on position
 * must change along with it. Booleans become the words on or off, and arrays become one indexed
 * line per element.
 */
using System.Windows.Forms;

namespace NordaVex
{
    public partial class Form1 : System.Windows.Forms.Form
    {


        /// <summary>
        /// Writes the tool's own settings to Resources\res.dat under the startup folder, one
        /// "key=value" line per setting, always in the same fixed order. The file is rebuilt on
        /// every call; the device link lines that HIDControl and CtoolSettingsFromFile read
        /// ("usb device=", "usb vid=", "usb pid=", "com port=", also as "# " hints) are kept from
        /// the old file.
        /// </summary>
        public void SavingCtoolSettingsToFile()
        {
            // Help flag elements are compared to this value. An element equal to true writes "on";
            // anything else writes "off".
            bool BIN_TRUE = true;

            int i;
            string w;
            string DIR_PATH = null;
            System.IO.StreamWriter sw;
            System.IO.DirectoryInfo DIR_Info = null;
            string dName;

            // This is a relative path. Every use combines it with Application.StartupPath, so the
            // file sits under the program folder and not under the current working directory.
            DIR_PATH = "Resources\\res.dat";
            w = null;
            dName = "Resources";
            i = 0;

            // CHECK FOR FOLDER
            if (!System.IO.Directory.Exists(System.IO.Path.Combine(Application.StartupPath, dName)))
            {
                // The StreamWriter below does not create missing folders, so the Resources folder
                // must exist before the file is opened.
                DIR_Info = System.IO.Directory.CreateDirectory(System.IO.Path.Combine(Application.StartupPath, dName));
            }

            // This stays empty when there is no previous file, so the final loop then writes no
            // link lines.
            string[] linkLines = new string[0];
            // The old file must be read here, before the StreamWriter is created, because opening
            // the writer on the same path truncates it and the link lines would be lost.
            if (System.IO.File.Exists(System.IO.Path.Combine(Application.StartupPath, DIR_PATH)))
            {
                // A line is kept when, after leading '#' and space characters are removed, it
                // begins with one of the four keys. The trimming is only for the test, and the
                // stored line is untouched. Example: "# com port=COM3" trims to "com port=COM3",
                // matches "com port=" and is written back still starting with "# ". A line such as
                // "usb devices" is dropped because each key includes its '='. All matching lines
                // are kept in file order, duplicates included.
                linkLines = System.Array.FindAll(System.IO.File.ReadAllLines(System.IO.Path.Combine(Application.StartupPath, DIR_PATH)),
                    line => System.Array.Exists(new[] { "usb device=", "usb vid=", "usb pid=", "com port=" }, key => line.TrimStart('#', ' ').StartsWith(key)));
            }

            // CREATE NEW FILE
            sw = new System.IO.StreamWriter(System.IO.Path.Combine(Application.StartupPath, DIR_PATH));

            //WRITE DATA
            w = "ftp server=" + remoteFTPaddress;
            // String concatenation turns a null field into an empty value, so a null
            // remoteFTPaddress still writes the line "ftp server=".
            sw.WriteLine(w);
            w = "release date=" + CToolVersionRelease;
            sw.WriteLine(w);
            ////false = new, true = default
            if (DefaultHeader)
            {
                w = "header=default";
            }
            else
            {
                w = "header=new";
            }
            sw.WriteLine(w);

            //remote work on off
            if (RemoteOn)
            {
                // RemoteOn is stored as the word on or off rather than as True/False. Every flag
                // in this method follows the same convention.
                w = "remote=on";
            }
            else
            {
                w = "remote=off";
            }
            sw.WriteLine(w);
            //remote server address
            w = "remote server=" + RemoteServerIpAddress;
            // The address is written even when remote work is off, so it survives a save with
            // remoting disabled.
            sw.WriteLine(w);

            //set active lang
            for (i = 0; i < MainLang.Length; i++)
            {
                // MainLang writes one line per element, with the index in brackets. MainLang must
                // not be null, since its Length is read. Example: {true, false, true} writes
                // Lang[0]=on, Lang[1]=off and Lang[2]=on.
                if (MainLang[i])
                {
                    w = "Lang[" + i + "]" + "=on";
                }
                else
                {
                    w = "Lang[" + i + "]" + "=off";
                }
                sw.WriteLine(w);
            }
            //save srting for lang
            for (i = 0; i < MainLangStr.Length; i++)
            {
                // LangStr lines run over MainLangStr's own length, which need not match
                // MainLang's. Each value is written as-is, so text containing a line break would
                // continue onto a following line.
                w = "LangStr[" + i + "]" + "=" + MainLangStr[i];
                sw.WriteLine(w);
            }
            //on/off str
            if (DevEpir)
            {
                // Each device flag gets a fixed key that differs from its field name. DevEpir
                // writes DevPir, the DevEsim fields drop the Esim part (DevEsim262 writes Dev262,
                // DevEsim4 writes DevE4), and the DevEt fields write Dev07, Dev08, Dev082 and
                // Dev083.
                w = "DevPir=on";
            }
            else
            {
                w = "DevPir=off";
            }
            sw.WriteLine(w);

            if (DevEpirw)
            {
                w = "DevPirw=on";
            }
            else
            {
                w = "DevPirw=off";
            }
            sw.WriteLine(w);

            if (DevEpir3)
            {
                w = "DevPir3=on";
            }
            else
            {
                w = "DevPir3=off";
            }
            sw.WriteLine(w);

            if (DevEsim262)
            {
                // The device flag lines follow one fixed order. The string block below repeats
                // that order key for key, with a Str suffix.
                w = "Dev262=on";
            }
            else
            {
                w = "Dev262=off";
            }
            sw.WriteLine(w);

            if (DevEsim264)
            {
                w = "Dev264=on";
            }
            else
            {
                w = "Dev264=off";
            }
            sw.WriteLine(w);

            if (DevEsim364)
            {
                w = "Dev364=on";
            }
            else
            {
                w = "Dev364=off";
            }
            sw.WriteLine(w);

            if (DevEsim151)
            {
                w = "Dev151=on";
            }
            else
            {
                w = "Dev151=off";
            }
            sw.WriteLine(w);

            if (DevEsim251)
            {
                w = "Dev251=on";
            }
            else
            {
                w = "Dev251=off";
            }
            sw.WriteLine(w);

            if (DevEsim252)
            {
                w = "Dev252=on";
            }
            else
            {
                w = "Dev252=off";
            }
            sw.WriteLine(w);

            if (DevEsim010)
            {
                w = "Dev010=on";
            }
            else
            {
                w = "Dev010=off";
            }
            sw.WriteLine(w);

            if (DevEsim110)
            {
                w = "Dev110=on";
            }
            else
            {
                w = "Dev110=off";
            }
            sw.WriteLine(w);

            if (DevEsim120)
            {
                w = "Dev120=on";
            }
            else
            {
                w = "Dev120=off";
            }
            sw.WriteLine(w);

            if (DevEsim320)
            {
                w = "Dev320=on";
            }
            else
            {
                w = "Dev320=off";
            }
            sw.WriteLine(w);

            if (DevEt07)
            {
                w = "Dev07=on";
            }
            else
            {
                w = "Dev07=off";
            }
            sw.WriteLine(w);

            if (DevEt08)
            {
                w = "Dev08=on";
            }
            else
            {
                w = "Dev08=off";
            }
            sw.WriteLine(w);

            if (DevEt082)
            {
                w = "Dev082=on";
            }
            else
            {
                w = "Dev082=off";
            }
            sw.WriteLine(w);

            if (DevEt083)
            {
                w = "Dev083=on";
            }
            else
            {
                w = "Dev083=off";
            }
            sw.WriteLine(w);

            if (DevEsim4)
            {
                w = "DevE4=on";
            }
            else
            {
                w = "DevE4=off";
            }
            sw.WriteLine(w);

            if (DevEsim022)
            {
                w = "Dev022=on";
            }
            else
            {
                w = "Dev022=off";
            }
            sw.WriteLine(w);

            //save string
            w = "DevPirStr=" + EPIR_str;
            // Device strings follow in the same order as the flags above. Each key is the flag key
            // plus Str, for example Dev262 and Dev262Str. A null string field writes an empty
            // value after the '='.
            sw.WriteLine(w);
            w = "DevPirwStr=" + EPIRW_str;
            sw.WriteLine(w);
            w = "DevPir3Str=" + EPIR3_str;
            sw.WriteLine(w);
            w = "Dev262Str=" + ESIM262_str;
            sw.WriteLine(w);
            w = "Dev264Str=" + ESIM264_str;
            sw.WriteLine(w);
            w = "Dev364Str=" + ESIM364_str;
            sw.WriteLine(w);
            w = "Dev151Str=" + ESIM151_str;
            sw.WriteLine(w);
            w = "Dev251Str=" + ESIM251_str;
            sw.WriteLine(w);
            w = "Dev252Str=" + ESIM252_str;
            sw.WriteLine(w);
            w = "Dev010Str=" + ESIM010_str;
            sw.WriteLine(w);
            w = "Dev110Str=" + ESIM110_str;
            sw.WriteLine(w);
            w = "Dev120Str=" + ESIM120_str;
            sw.WriteLine(w);
            w = "Dev320Str=" + ESIM320_str;
            sw.WriteLine(w);
            w = "Dev07Str=" + ET07_str;
            sw.WriteLine(w);
            w = "Dev08Str=" + ET08_str;
            sw.WriteLine(w);
            w = "Dev082Str=" + ET082_str;
            sw.WriteLine(w);
            w = "Dev083Str=" + ET083_str;
            sw.WriteLine(w);
            w = "DevE4Str=" + ESIM4_str;
            sw.WriteLine(w);
            w = "Dev022Str=" + ESIM022_str;
            sw.WriteLine(w);

            // The W, WF, WD, WP, WK, WS, WT, KB and PGM1 strings are written here without any
            // matching on/off flag line.
            w = "DevW1Str=" + EW1_str;
            sw.WriteLine(w);
            w = "DevW2Str=" + EW2_str;
            sw.WriteLine(w);
            w = "DevWF1Str=" + EWF1_str;
            sw.WriteLine(w);
            w = "DevWF1COStr=" + EWF1CO_str;
            sw.WriteLine(w);
            w = "DevWD1Str=" + EWD1_str;
            sw.WriteLine(w);
            w = "DevWD2Str=" + EWD2_str;
            sw.WriteLine(w);
            w = "DevWP1Str=" + EWP1_str;
            sw.WriteLine(w);
            w = "DevWP2Str=" + EWP2_str;
            sw.WriteLine(w);
            w = "DevWK1Str=" + EWK1_str;
            sw.WriteLine(w);
            w = "DevWK2Str=" + EWK2_str;
            sw.WriteLine(w);
            w = "DevW1RFStr=" + EW1RF_str;
            sw.WriteLine(w);
            w = "DevW2RFStr=" + EW2RF_str;
            sw.WriteLine(w);
            w = "DevWS1Str=" + EWS1_str;
            sw.WriteLine(w);
            w = "DevWS2Str=" + EWS2_str;
            sw.WriteLine(w);
            w = "DevWS3Str=" + EWS3_str;
            sw.WriteLine(w);
            w = "DevKB3WStr=" + EKB3W_str;
            sw.WriteLine(w);
            w = "DevWT1Str=" + EWT1_str;
            sw.WriteLine(w);
            w = "DevWT2Str=" + EWT2_str;
            sw.WriteLine(w);
            w = "DevKB3Str=" + EKB3_str;
            sw.WriteLine(w);
            w = "DevKB2Str=" + EKB2_str;
            sw.WriteLine(w);
            w = "DevPGM1Str=" + EPGM1_str;
            sw.WriteLine(w);


            //help sections on/off
            if (HelpOn)
            {
                // The help settings start here, after the device strings: first the global help
                // switch, then the help release and version values.
                w = "helpSection=on";
            }
            else
            {
                w = "helpSection=off";
            }
            sw.WriteLine(w);

            //help open
            w = "help release=" + CToolHelpRelease;
            // These values are appended by concatenation, so a non-string value appears in its
            // ToString form and a null one as an empty value.
            sw.WriteLine(w);

            //help version
            w = "help version=" + CToolHelpVersion;
            sw.WriteLine(w);

            //help pir 
            for (i = 0; i < HelpPir.Length; i++)
            {
                // Each help section writes its flag array first, as key[i]=on/off, then its string
                // array, as keyStr[i]=text. The two loops use their own lengths, so a section's
                // flag and string counts can differ. Example: a HelpPir of {false, true} writes
                // helpPir[0]=off and then helpPir[1]=on.
                if (HelpPir[i] == BIN_TRUE)
                {
                    w = "helpPir[" + i + "]=on";
                }
                else
                {
                    w = "helpPir[" + i + "]=off";
                }
                sw.WriteLine(w);
            }
            //help pir str
            for (i = 0; i < HelpPir_str.Length; i++)
            {
                // The text is appended after '=' without escaping, so an '=' or a leading space
                // inside it is written unchanged.
                w = "helpPirStr[" + i + "]=" + HelpPir_str[i];
                sw.WriteLine(w);
            }

            //help pirw 
            for (i = 0; i < HelpPirw.Length; i++)
            {
                if (HelpPirw[i] == BIN_TRUE)
                {
                    w = "helpPirw[" + i + "]=on";
                }
                else
                {
                    w = "helpPirw[" + i + "]=off";
                }
                sw.WriteLine(w);
            }
            //help pirw str
            for (i = 0; i < HelpPirw_str.Length; i++)
            {
                w = "helpPirwStr[" + i + "]=" + HelpPirw_str[i];
                sw.WriteLine(w);
            }
            //help pir3 
            for (i = 0; i < HelpPir3.Length; i++)
            {
                if (HelpPir3[i] == BIN_TRUE)
                {
                    w = "helpPir3[" + i + "]=on";
                }
                else
                {
                    w = "helpPir3[" + i + "]=off";
                }
                sw.WriteLine(w);
            }
            //help pir3 str
            for (i = 0; i < HelpPir3_str.Length; i++)
            {
                w = "helpPir3Str[" + i + "]=" + HelpPir3_str[i];
                sw.WriteLine(w);
            }
            //help 262 
            for (i = 0; i < Help262.Length; i++)
            {
                // Help sections are written in this order: Pir, Pirw, Pir3, 262, 264, 364, 151,
                // 251, 252, 010, 110, 120, 320, 07, 08, 082, E4, 022, and then the general
                // section.
                if (Help262[i] == BIN_TRUE)
                {
                    w = "help262[" + i + "]=on";
                }
                else
                {
                    w = "help262[" + i + "]=off";
                }
                sw.WriteLine(w);
            }
            //help 262 str
            for (i = 0; i < Help262_str.Length; i++)
            {
                w = "help262Str[" + i + "]=" + Help262_str[i];
                sw.WriteLine(w);
            }
            //help 264 
            for (i = 0; i < Help264.Length; i++)
            {
                if (Help264[i] == BIN_TRUE)
                {
                    w = "help264[" + i + "]=on";
                }
                else
                {
                    w = "help264[" + i + "]=off";
                }
                sw.WriteLine(w);
            }
            //help 264 str
            for (i = 0; i < Help264_str.Length; i++)
            {
                w = "help264Str[" + i + "]=" + Help264_str[i];
                sw.WriteLine(w);
            }
            //help 364
            for (i = 0; i < Help364.Length; i++)
            {
                if (Help364[i] == BIN_TRUE)
                {
                    w = "help364[" + i + "]=on";
                }
                else
                {
                    w = "help364[" + i + "]=off";
                }
                sw.WriteLine(w);
            }
            //help 364 str
            for (i = 0; i < Help364_str.Length; i++)
            {
                w = "help364Str[" + i + "]=" + Help364_str[i];
                sw.WriteLine(w);
            }
            //help 151
            for (i = 0; i < Help151.Length; i++)
            {
                // An empty flag or string array writes no lines for that section, because its loop
                // body never runs.
                if (Help151[i] == BIN_TRUE)
                {
                    w = "help151[" + i + "]=on";
                }
                else
                {
                    w = "help151[" + i + "]=off";
                }
                sw.WriteLine(w);
            }
            //help 151 str
            for (i = 0; i < Help151_str.Length; i++)
            {
                w = "help151Str[" + i + "]=" + Help151_str[i];
                sw.WriteLine(w);
            }

            //help 251
            for (i = 0; i < Help251.Length; i++)
            {
                if (Help251[i] == BIN_TRUE)
                {
                    w = "help251[" + i + "]=on";
                }
                else
                {
                    w = "help251[" + i + "]=off";
                }
                sw.WriteLine(w);
            }
            //help 251 str
            for (i = 0; i < Help251_str.Length; i++)
            {
                w = "help251Str[" + i + "]=" + Help251_str[i];
                sw.WriteLine(w);
            }
            //help 252
            for (i = 0; i < Help252.Length; i++)
            {
                if (Help252[i] == BIN_TRUE)
                {
                    w = "help252[" + i + "]=on";
                }
                else
                {
                    w = "help252[" + i + "]=off";
                }
                sw.WriteLine(w);
            }
            //help 252 str
            for (i = 0; i < Help252_str.Length; i++)
            {
                w = "help252Str[" + i + "]=" + Help252_str[i];
                sw.WriteLine(w);
            }

            //help 010
            for (i = 0; i < Help010.Length; i++)
            {
                // The leading zeros in keys such as help010 and help07 are literal text, while the
                // index in brackets is a plain decimal number: index 10 gives help010[10].
                if (Help010[i] == BIN_TRUE)
                {
                    w = "help010[" + i + "]=on";
                }
                else
                {
                    w = "help010[" + i + "]=off";
                }
                sw.WriteLine(w);
            }
            //help 010 str
            for (i = 0; i < Help010_str.Length; i++)
            {
                w = "help010Str[" + i + "]=" + Help010_str[i];
                sw.WriteLine(w);
            }

            //help 110
            for (i = 0; i < Help110.Length; i++)
            {
                if (Help110[i] == BIN_TRUE)
                {
                    w = "help110[" + i + "]=on";
                }
                else
                {
                    w = "help110[" + i + "]=off";
                }
                sw.WriteLine(w);
            }
            //help 110 str
            for (i = 0; i < Help110_str.Length; i++)
            {
                w = "help110Str[" + i + "]=" + Help110_str[i];
                sw.WriteLine(w);
            }
            //help 120
            for (i = 0; i < Help120.Length; i++)
            {
                if (Help120[i] == BIN_TRUE)
                {
                    w = "help120[" + i + "]=on";
                }
                else
                {
                    w = "help120[" + i + "]=off";
                }
                sw.WriteLine(w);
            }
            //help 120 str
            for (i = 0; i < Help120_str.Length; i++)
            {
                w = "help120Str[" + i + "]=" + Help120_str[i];
                sw.WriteLine(w);
            }
            //help 320
            for (i = 0; i < Help320.Length; i++)
            {
                if (Help320[i] == BIN_TRUE)
                {
                    w = "help320[" + i + "]=on";
                }
                else
                {
                    w = "help320[" + i + "]=off";
                }
                sw.WriteLine(w);
            }
            //help 320 str
            for (i = 0; i < Help320_str.Length; i++)
            {
                w = "help320Str[" + i + "]=" + Help320_str[i];
                sw.WriteLine(w);
            }

            // The 07, 08 and 082 sections use the same two-loop pattern, flags then strings, with
            // keys help07, help08 and help082.
            for (i = 0; i < Help07.Length; i++)
            {
                if (Help07[i] == BIN_TRUE)
                {
                    w = "help07[" + i + "]=on";
                }
                else
                {
                    w = "help07[" + i + "]=off";
                }
                sw.WriteLine(w);
            }
            //help 07 str
            for (i = 0; i < Help07_str.Length; i++)
            {
                w = "help07Str[" + i + "]=" + Help07_str[i];
                sw.WriteLine(w);
            }

            for (i = 0; i < Help08.Length; i++)
            {
                if (Help08[i] == BIN_TRUE)
                {
                    w = "help08[" + i + "]=on";
                }
                else
                {
                    w = "help08[" + i + "]=off";
                }
                sw.WriteLine(w);
            }
            //help 08 str
            for (i = 0; i < Help08_str.Length; i++)
            {
                w = "help08Str[" + i + "]=" + Help08_str[i];
                sw.WriteLine(w);
            }

            for (i = 0; i < Help082.Length; i++)
            {
                if (Help082[i] == BIN_TRUE)
                {
                    w = "help082[" + i + "]=on";
                }
                else
                {
                    w = "help082[" + i + "]=off";
                }
                sw.WriteLine(w);
            }
            //help 082 str
            for (i = 0; i < Help082_str.Length; i++)
            {
                w = "help082Str[" + i + "]=" + Help082_str[i];
                sw.WriteLine(w);
            }

            //help E4
            for (i = 0; i < HelpE4.Length; i++)
            {
                // Indexes are appended by int concatenation, without padding, so both help lines
                // for index 3 read helpE4[3] and helpE4Str[3].
                if (HelpE4[i] == BIN_TRUE)
                {
                    w = "helpE4[" + i + "]=on";
                }
                else
                {
                    w = "helpE4[" + i + "]=off";
                }
                sw.WriteLine(w);
            }
            //help E4 str
            for (i = 0; i < HelpE4_str.Length; i++)
            {
                w = "helpE4Str[" + i + "]=" + HelpE4_str[i];
                sw.WriteLine(w);
            }

            //help 022
            for (i = 0; i < Help022.Length; i++)
            {
                if (Help022[i] == BIN_TRUE)
                {
                    w = "help022[" + i + "]=on";
                }
                else
                {
                    w = "help022[" + i + "]=off";
                }
                sw.WriteLine(w);
            }
            //help 022 str
            for (i = 0; i < Help022_str.Length; i++)
            {
                w = "help022Str[" + i + "]=" + Help022_str[i];
                sw.WriteLine(w);
            }

            //help general
            for (i = 0; i < HelpGeneral.Length; i++)
            {
                if (HelpGeneral[i] == BIN_TRUE)
                {
                    // The general help section uses the shortened keys helpGen and helpGenStr
                    // rather than the HelpGeneral field names.
                    w = "helpGen[" + i + "]=on";
                }
                else
                {
                    w = "helpGen[" + i + "]=off";
                }
                sw.WriteLine(w);
            }
            //help general str
            for (i = 0; i < HelpGeneral_str.Length; i++)
            {
                w = "helpGenStr[" + i + "]=" + HelpGeneral_str[i];
                sw.WriteLine(w);
            }

            // The kept link lines go last, in the order found in the old file. Since each save
            // reads them from the previous file, once present they are carried forward by every
            // later save.
            foreach (string line in linkLines)
            {
                // Each line is written exactly as read, including any '#' prefix, so the hint
                // lines keep their leading '#'.
                sw.WriteLine(line);
            }

            //write and close the file
            sw.Close();
        }
    }
}
