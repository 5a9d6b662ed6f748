/*
 * Loads the application's settings from the text file Resources\res.dat beside the executable into
 * Form1's fields, one line at a time. Each line is tested against a fixed chain of key prefixes,
 * and only the first branch that matches acts; lines that match none are ignored. Switch keys
 * become true only when the text after the first '=' begins with lowercase "on". Plain keys store
 * that text as written, and keys carrying a bracketed number write into the array element that
 * number selects. Keys absent from the file leave their fields unchanged, a key given twice ends
 * with its later value, and any exception goes to ErrorToFile and ends the read while the method
 * still returns 1.
 */
#region Using directives

using System;
using System.IO;
using System.Windows.Forms;

#endregion

namespace NordaVex
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Function Ctool_Settings_FromFile 
        /// tries to open and read settings
        /// from the local settings file 
        /// Return value:
        /// 1 when done
        /// </summary>
        public int CtoolSettingsFromFile()
        {

            // use a string to hold read value from file    		

            String textLine = null;
            String tmpTxt = null;

            // select settings file and its directory 

            String TxtFile_Name = null;
            String TxtFile_Path = null;
            String FullFileName = null;
            // Stays null until File.OpenText succeeds, so the finally block can tell whether there
            // is a reader to close.
            StreamReader TxtFile = null;
            // Receives the exception caught during reading, so its message and stack trace can be
            // passed on to ErrorToFile.
            Exception e1 = null;
            // Only ever set to 1, just before returning.
            int result;


            // Relative path that is combined with Application.StartupPath, the executable's
            // folder, so the file is found the same way whatever the current working directory is;
            // the backslash is the Windows path separator.
            TxtFile_Name = "Resources\\res.dat";
            textLine = null;
            tmpTxt = null;
            TxtFile_Path = null;
            // Set to null again before the try so that, if opening fails, the finally block sees
            // null and skips Close.
            TxtFile = null;


            // When the file is absent nothing is read, every field keeps its earlier value, and
            // the method still returns 1. If the file vanishes between this test and the open
            // below, OpenText throws and the catch logs it.
            if (File.Exists((Path.Combine(Application.StartupPath, TxtFile_Name))) == true)
            {
                // The try spans both File.OpenText, which reads the file as UTF-8 text, and the
                // whole ReadLine loop, which ends when ReadLine returns null at end of file. A
                // failure on any line therefore stops the reading there: settings from earlier
                // lines stay applied and later lines are never seen.
                try
                {

                    // if the file has been successfully opened then read every line sequentially


                    TxtFile = File.OpenText((Path.Combine(Application.StartupPath, TxtFile_Name)));


                    // read each line in a while loop 

                    while ((textLine = TxtFile.ReadLine()) != null)
                    {


                        // 0 - Help ON/Off Settings 

                        // search for a string in the text


                        if (String.Compare(textLine, 0, "helpSection", 0, 11) == 0)
                        {
                            // The prefix test compares only 11 characters and no '=', so any line
                            // that starts with helpSection lands here. Only the first two
                            // characters of the text after the first '=' are tested,
                            // case-sensitively. helpSection=on sets HelpOn and so does
                            // helpSection=online, but helpSection=ON or helpSection=o does not.
                            // With no '=' at all, IndexOf gives -1 and the whole line is tested;
                            // because that line starts with h, the result is false.
                            if (String.Compare(textLine.Substring((textLine.IndexOf("=") + 1)), 0, "on", 0, 2) == 0)
                            {
                                // Only a helpSection line changes HelpOn; nothing resets it before
                                // the loop.
                                HelpOn = true;
                            }
                            else
                            {
                                // Any value not starting with on clears HelpOn, including an empty
                                // one after a trailing '='. A listed key therefore always
                                // overwrites the flag, while an absent key leaves it as it was.
                                HelpOn = false;
                            }
                        }

                        // 1 - Header Naming String 

                        else if (String.Compare(textLine, 0, "header=", 0, 7) == 0)
                        {
                            // Unlike the prefix tests, this compares the whole line,
                            // case-sensitively. header=default sets the flag, but header=Default,
                            // or header=default followed by a trailing space, falls to the else
                            // branch. The text after header= is not kept anywhere by this method.
                            if (String.Compare(textLine, "header=default") == 0)
                            {
                                DefaultHeader = true;

                            }
                            else
                            {
                                // Any other header= line clears DefaultHeader, including header=
                                // with nothing after it.
                                DefaultHeader = false;
                            }

                        }


                        // remote server ON/OFF settings 

                        else if (String.Compare(textLine, 0, "remote=", 0, 7) == 0)
                        {
                            // A line such as remote server=... does not reach here, because its
                            // seventh character is a space rather than '='. It passes on to the
                            // remote server branch further down. The on test follows the same
                            // rules as for helpSection.
                            if (String.Compare(textLine.Substring((textLine.IndexOf("=") + 1)), 0, "on", 0, 2) == 0)
                            {
                                RemoteOn = true;
                            }
                            else
                            {
                                RemoteOn = false;
                            }
                        }

                        // FTP server IP address 
                        else if (String.Compare(textLine, 0, "ftp server=", 0, 10) == 0)
                        {
                            // The prefix test covers only the 10 characters of ftp server, without
                            // the '='. Everything after the first '=' is stored untrimmed, so ftp
                            // server= host keeps the leading space and ftp server=a=b stores a=b.
                            // A matching line with no '=' stores the whole line.
                            remoteFTPaddress = textLine.Substring((textLine.IndexOf("=") + 1));

                        }
                        else if (String.Compare(textLine, 0, "com port=", 0, 9) == 0)
                        {
                            // All 9 characters, including the '=', are compared. The rest of the
                            // line becomes Et07PortName as written: com port=COM3 gives COM3, and
                            // an empty value is stored as an empty string.
                            Et07PortName = textLine.Substring((textLine.IndexOf("=") + 1));
                        }

                        // ini release date 
                        else if (String.Compare(textLine, 0, "release date=", 0, 12) == 0)
                        {
                            // Only the 12 characters of release date are compared. The text after
                            // the first '=' replaces CToolVersionRelease wholesale, whatever its
                            // format, since nothing here parses it.
                            CToolVersionRelease = textLine.Substring((textLine.IndexOf("=") + 1));

                        }

                        // ini version release date 
                        else if (String.Compare(textLine, 0, "help release=", 0, 12) == 0)
                        {
                            // Again 12 characters are compared, here help release. The earlier
                            // helpSection test cannot capture this line, because the two differ at
                            // the fifth character.
                            CToolHelpRelease = textLine.Substring((textLine.IndexOf("=") + 1));

                        }

                        // help version
                        else if (String.Compare(textLine, 0, "help version=", 0, 12) == 0)
                        {
                            // Compared over the 12 characters of help version. Each of these three
                            // release and version strings keeps its last occurrence if the key
                            // repeats.
                            CToolHelpVersion = textLine.Substring((textLine.IndexOf("=") + 1));

                        }


                        // remote server IP address
                        else if (String.Compare(textLine, 0, "remote server=", 0, 12) == 0)
                        {
                            // The key has 14 characters but only 12, remote serve, are compared,
                            // so any line starting with those letters ends here. The stored
                            // address is the untrimmed text after the first '='.
                            RemoteServerIpAddress = textLine.Substring((textLine.IndexOf("=") + 1));

                        }

                        // languages 

                        else if (String.Compare(textLine, 0, "Lang[", 0, 5) == 0)
                        {

                            // Element of MainLang chosen by the number between the brackets.
                            int index_value;
                            int start_index;
                            int end_index;
                            int length_index;





                            // Because the Lang[ prefix matched, the first '[' is always at
                            // position 4.
                            start_index = textLine.IndexOf("[");
                            // First ']' in the line, or -1 when there is none.
                            end_index = textLine.IndexOf("]");

                            // Number of characters between the brackets. For Lang[12]=on, start is
                            // 4 and end is 7, so the length is 2. Without a ']' the length turns
                            // negative (for example -1 - 4 - 1 = -6), Substring throws
                            // ArgumentOutOfRangeException, and the catch ends the reading.
                            length_index = end_index - start_index - 1;

                            // Convert.ToInt16 accepts surrounding spaces and leading zeros, so
                            // Lang[ 03 ]=on yields 3. Empty brackets or letters throw
                            // FormatException, and numbers beyond 32767 throw OverflowException;
                            // either one ends the loop through the catch.
                            index_value = Convert.ToInt16(textLine.Substring(textLine.IndexOf("[") + 1, length_index));







                            // An index at or above the array length is skipped without error and
                            // the loop goes on. With a five-element MainLang, Lang[5]=on changes
                            // nothing.
                            if (index_value < MainLang.Length)
                            {
                                // The same two-character, case-sensitive check for on used by
                                // every switch in this method.
                                if (String.Compare(textLine.Substring((textLine.IndexOf("=") + 1)), 0, "on", 0, 2) == 0)
                                {
                                    MainLang[index_value] = true;
                                }
                                else
                                {
                                    // Any other value, such as off or an empty string, clears this
                                    // language's flag.
                                    MainLang[index_value] = false;
                                }

                            }
                        }

                        // languages translated text strings 

                        else if (String.Compare(textLine, 0, "LangStr[", 0, 8) == 0)
                        {

                            // Element of MainLangStr selected by the bracketed number.
                            int index_value;
                            int star_index;
                            int end_index;
                            int length_index;





                            // The LangStr[ prefix puts the first '[' at position 7.
                            star_index = textLine.IndexOf("[");
                            end_index = textLine.IndexOf("]");



                            // For LangStr[3]=Deutsch, start is 7 and end is 9, so the length is 1
                            // and the single digit 3 is read.
                            length_index = end_index - star_index - 1;



                            // Parsed as for Lang[], with the same exceptions for empty,
                            // non-numeric or oversized text.
                            index_value = Convert.ToInt16(textLine.Substring(textLine.IndexOf("[") + 1, length_index));




                            // Indices past the end of MainLangStr are dropped and reading
                            // continues with the next line.
                            if (index_value < MainLangStr.Length)
                            {
                                // Stores everything after the first '=', untrimmed. LangStr[3]=
                                // stores an empty string rather than leaving the old text in
                                // place.
                                MainLangStr[index_value] = textLine.Substring((textLine.IndexOf("=") + 1));



                            }
                        }

                        // devices drop down list settings 
                        else if (String.Compare(textLine, 0, "DevPir=", 0, 7) == 0)
                        {
                            // DevPir= is matched over all 7 characters. DevPirw=, DevPir3= and
                            // DevPirStr= lines differ at the seventh character, so they pass on to
                            // their own branches.
                            if (String.Compare(textLine.Substring((textLine.IndexOf("=") + 1)), 0, "on", 0, 2) == 0)
                            {
                                DevEpir = true;
                            }
                            else
                            {
                                DevEpir = false;
                            }

                        }
                        else if (String.Compare(textLine, 0, "DevPirw=", 0, 8) == 0)
                        {
                            // All 8 characters of DevPirw= are compared; the on test decides the
                            // flag as elsewhere.
                            if (String.Compare(textLine.Substring((textLine.IndexOf("=") + 1)), 0, "on", 0, 2) == 0)
                            {
                                DevEpirw = true;
                            }
                            else
                            {
                                DevEpirw = false;
                            }

                        }
                        else if (String.Compare(textLine, 0, "DevPir3=", 0, 8) == 0)
                        {
                            // DevPir3= is compared over its full 8 characters.
                            if (String.Compare(textLine.Substring((textLine.IndexOf("=") + 1)), 0, "on", 0, 2) == 0)
                            {
                                DevEpir3 = true;
                            }
                            else
                            {
                                DevEpir3 = false;
                            }

                        }
                        else if (String.Compare(textLine, 0, "Dev262=", 0, 7) == 0)
                        {
                            // Dev262= is matched in full. Dev262Str= lines differ at the seventh
                            // character and reach the string branch below.
                            if (String.Compare(textLine.Substring((textLine.IndexOf("=") + 1)), 0, "on", 0, 2) == 0)
                            {
                                DevEsim262 = true;
                            }
                            else
                            {
                                DevEsim262 = false;
                            }
                        }
                        else if (String.Compare(textLine, 0, "Dev264=", 0, 7) == 0)
                        {
                            // Like every device switch, a present key always overwrites
                            // DevEsim264: true for a value starting with on, false for anything
                            // else.
                            if (String.Compare(textLine.Substring((textLine.IndexOf("=") + 1)), 0, "on", 0, 2) == 0)
                            {
                                DevEsim264 = true;
                            }
                            else
                            {
                                DevEsim264 = false;
                            }
                        }
                        else if (String.Compare(textLine, 0, "Dev364=", 0, 7) == 0)
                        {
                            // Dev364= is compared over its full 7 characters.
                            if (String.Compare(textLine.Substring((textLine.IndexOf("=") + 1)), 0, "on", 0, 2) == 0)
                            {
                                DevEsim364 = true;
                            }
                            else
                            {
                                DevEsim364 = false;
                            }
                        }
                        else if (String.Compare(textLine, 0, "Dev151=", 0, 7) == 0)
                        {
                            // Dev151= is compared in full; a repeated key leaves the flag from its
                            // last line.
                            if (String.Compare(textLine.Substring((textLine.IndexOf("=") + 1)), 0, "on", 0, 2) == 0)
                            {
                                DevEsim151 = true;
                            }
                            else
                            {
                                DevEsim151 = false;
                            }
                        }
                        else if (String.Compare(textLine, 0, "Dev251=", 0, 7) == 0)
                        {
                            if (String.Compare(textLine.Substring((textLine.IndexOf("=") + 1)), 0, "on", 0, 2) == 0)
                            {
                                DevEsim251 = true;
                            }
                            else
                            {
                                DevEsim251 = false;
                            }
                        }
                        else if (String.Compare(textLine, 0, "Dev252=", 0, 7) == 0)
                        {
                            if (String.Compare(textLine.Substring((textLine.IndexOf("=") + 1)), 0, "on", 0, 2) == 0)
                            {
                                DevEsim252 = true;
                            }
                            else
                            {
                                DevEsim252 = false;
                            }
                        }
                        else if (String.Compare(textLine, 0, "Dev010=", 0, 7) == 0)
                        {
                            // The digits are part of the key text, so Dev010= is matched literally
                            // and no number is parsed from it.
                            if (String.Compare(textLine.Substring((textLine.IndexOf("=") + 1)), 0, "on", 0, 2) == 0)
                            {
                                DevEsim010 = true;
                            }
                            else
                            {
                                DevEsim010 = false;
                            }
                        }
                        else if (String.Compare(textLine, 0, "Dev110=", 0, 7) == 0)
                        {
                            // Dev110= is matched over its 7 characters.
                            if (String.Compare(textLine.Substring((textLine.IndexOf("=") + 1)), 0, "on", 0, 2) == 0)
                            {
                                DevEsim110 = true;
                            }
                            else
                            {
                                DevEsim110 = false;
                            }
                        }
                        else if (String.Compare(textLine, 0, "Dev120=", 0, 7) == 0)
                        {
                            if (String.Compare(textLine.Substring((textLine.IndexOf("=") + 1)), 0, "on", 0, 2) == 0)
                            {
                                DevEsim120 = true;
                            }
                            else
                            {
                                DevEsim120 = false;
                            }
                        }
                        else if (String.Compare(textLine, 0, "Dev320=", 0, 7) == 0)
                        {
                            // Dev320= is matched in full, with the value test as above.
                            if (String.Compare(textLine.Substring((textLine.IndexOf("=") + 1)), 0, "on", 0, 2) == 0)
                            {
                                DevEsim320 = true;
                            }
                            else
                            {
                                DevEsim320 = false;
                            }
                        }
                        else if (String.Compare(textLine, 0, "Dev07=", 0, 6) == 0)
                        {
                            // Dev07= has only 6 characters. Dev07Str= lines differ at the sixth
                            // character and are handled by the string branch.
                            if (String.Compare(textLine.Substring((textLine.IndexOf("=") + 1)), 0, "on", 0, 2) == 0)
                            {
                                DevEt07 = true;
                            }
                            else
                            {
                                DevEt07 = false;
                            }
                        }
                        else if (String.Compare(textLine, 0, "Dev08=", 0, 6) == 0)
                        {
                            // Dev08= is compared over 6 characters. Dev082= and Dev083= lines have
                            // a digit as their sixth character, so they are not caught here and go
                            // to the next two branches.
                            if (String.Compare(textLine.Substring((textLine.IndexOf("=") + 1)), 0, "on", 0, 2) == 0)
                            {
                                DevEt08 = true;
                            }
                            else
                            {
                                DevEt08 = false;
                            }
                        }
                        else if (String.Compare(textLine, 0, "Dev082=", 0, 7) == 0)
                        {
                            // Dev082= is compared over all 7 characters.
                            if (String.Compare(textLine.Substring((textLine.IndexOf("=") + 1)), 0, "on", 0, 2) == 0)
                            {
                                DevEt082 = true;
                            }
                            else
                            {
                                DevEt082 = false;
                            }
                        }
                        else if (String.Compare(textLine, 0, "Dev083=", 0, 7) == 0)
                        {
                            // Dev083= is compared over all 7 characters, as with Dev082=.
                            if (String.Compare(textLine.Substring((textLine.IndexOf("=") + 1)), 0, "on", 0, 2) == 0)
                            {
                                DevEt083 = true;
                            }
                            else
                            {
                                DevEt083 = false;
                            }
                        }
                        else if (String.Compare(textLine, 0, "DevE4=", 0, 6) == 0)
                        {
                            // DevE4= uses 6 characters; DevE4Str= differs at the sixth character
                            // and is read as a string below.
                            if (String.Compare(textLine.Substring((textLine.IndexOf("=") + 1)), 0, "on", 0, 2) == 0)
                            {
                                DevEsim4 = true;
                            }
                            else
                            {
                                DevEsim4 = false;
                            }

                        }

                        else if (String.Compare(textLine, 0, "Dev022=", 0, 7) == 0)
                        {
                            // Dev022= is the last device switch in the chain; a line matching none
                            // of the switches falls on to the string keys.
                            if (String.Compare(textLine.Substring((textLine.IndexOf("=") + 1)), 0, "on", 0, 2) == 0)
                            {
                                DevEsim022 = true;
                            }
                            else
                            {
                                DevEsim022 = false;
                            }

                        }

                        // device help strings 

                        else if (String.Compare(textLine, 0, "DevPirStr=", 0, 10) == 0)
                        {
                            // DevPirStr= is compared over all 10 characters. The text after the
                            // first '=' replaces EPIR_str untrimmed and may be empty.
                            EPIR_str = textLine.Substring((textLine.IndexOf("=") + 1));

                        }
                        else if (String.Compare(textLine, 0, "DevPirwStr=", 0, 10) == 0)
                        {
                            // The key has 11 characters but only 10, DevPirwStr, are compared, so
                            // a line DevPirwStrX=... also lands here. If the line has no '=',
                            // IndexOf gives -1 and the whole line is stored.
                            EPIRW_str = textLine.Substring((textLine.IndexOf("=") + 1));

                        }
                        else if (String.Compare(textLine, 0, "DevPir3Str=", 0, 10) == 0)
                        {
                            // Uses the same kind of 10-character comparison, here DevPir3Str, as
                            // the branch above.
                            EPIR3_str = textLine.Substring((textLine.IndexOf("=") + 1));

                        }
                        else if (String.Compare(textLine, 0, "Dev262Str=", 0, 10) == 0)
                        {
                            // Dev262Str= is exactly 10 characters long and is compared in full.
                            ESIM262_str = textLine.Substring((textLine.IndexOf("=") + 1));

                        }
                        else if (String.Compare(textLine, 0, "Dev264Str=", 0, 10) == 0)
                        {
                            ESIM264_str = textLine.Substring((textLine.IndexOf("=") + 1));

                        }
                        else if (String.Compare(textLine, 0, "Dev364Str=", 0, 10) == 0)
                        {
                            ESIM364_str = textLine.Substring((textLine.IndexOf("=") + 1));

                        }
                        else if (String.Compare(textLine, 0, "Dev151Str=", 0, 10) == 0)
                        {
                            // Dev151Str= is compared in full; a repeated key leaves its last
                            // value.
                            ESIM151_str = textLine.Substring((textLine.IndexOf("=") + 1));

                        }
                        else if (String.Compare(textLine, 0, "Dev251Str=", 0, 10) == 0)
                        {
                            ESIM251_str = textLine.Substring((textLine.IndexOf("=") + 1));

                        }
                        else if (String.Compare(textLine, 0, "Dev252Str=", 0, 10) == 0)
                        {
                            ESIM252_str = textLine.Substring((textLine.IndexOf("=") + 1));

                        }
                        else if (String.Compare(textLine, 0, "Dev010Str=", 0, 10) == 0)
                        {
                            ESIM010_str = textLine.Substring((textLine.IndexOf("=") + 1));

                        }
                        else if (String.Compare(textLine, 0, "Dev110Str=", 0, 10) == 0)
                        {
                            ESIM110_str = textLine.Substring((textLine.IndexOf("=") + 1));

                        }
                        else if (String.Compare(textLine, 0, "Dev120Str=", 0, 10) == 0)
                        {
                            ESIM120_str = textLine.Substring((textLine.IndexOf("=") + 1));

                        }
                        else if (String.Compare(textLine, 0, "Dev320Str=", 0, 10) == 0)
                        {
                            ESIM320_str = textLine.Substring((textLine.IndexOf("=") + 1));

                        }
                        else if (String.Compare(textLine, 0, "Dev07Str=", 0, 9) == 0)
                        {
                            // Dev07Str= and Dev08Str= below are 9 characters long and are compared
                            // in full.
                            ET07_str = textLine.Substring((textLine.IndexOf("=") + 1));

                        }
                        else if (String.Compare(textLine, 0, "Dev08Str=", 0, 9) == 0)
                        {
                            ET08_str = textLine.Substring((textLine.IndexOf("=") + 1));

                        }
                        else if (String.Compare(textLine, 0, "Dev082Str=", 0, 10) == 0)
                        {
                            // Dev082Str= is 10 characters and compared in full, so it cannot be
                            // confused with Dev08Str=, which differs at the sixth character.
                            ET082_str = textLine.Substring((textLine.IndexOf("=") + 1));

                        }
                        else if (String.Compare(textLine, 0, "Dev083Str=", 0, 10) == 0)
                        {
                            ET083_str = textLine.Substring((textLine.IndexOf("=") + 1));

                        }
                        else if (String.Compare(textLine, 0, "DevE4Str=", 0, 9) == 0)
                        {
                            // DevE4Str= is 9 characters long and is compared in full.
                            ESIM4_str = textLine.Substring((textLine.IndexOf("=") + 1));

                        }
                        else if (String.Compare(textLine, 0, "Dev022Str=", 0, 9) == 0)
                        {
                            // The key has 10 characters, but only 9 are compared: Dev022Str.
                            ESIM022_str = textLine.Substring((textLine.IndexOf("=") + 1));

                        }
                        else if (String.Compare(textLine, 0, "DevW1Str=", 0, 9) == 0)
                        {
                            // DevW1Str= is compared over 9 characters. DevW1RFStr= lines differ at
                            // the sixth character and go to their own branch further down.
                            EW1_str = textLine.Substring((textLine.IndexOf("=") + 1));

                        }
                        else if (String.Compare(textLine, 0, "DevW2Str=", 0, 9) == 0)
                        {
                            EW2_str = textLine.Substring((textLine.IndexOf("=") + 1));

                        }
                        else if (String.Compare(textLine, 0, "DevWF1Str=", 0, 9) == 0)
                        {
                            // Only DevWF1Str is compared, 9 of its 10 characters.
                            EWF1_str = textLine.Substring((textLine.IndexOf("=") + 1));

                        }
                        else if (String.Compare(textLine, 0, "DevWF1COStr=", 0, 9) == 0)
                        {
                            // Only the first 9 characters, DevWF1COS, are compared. They differ
                            // from DevWF1Str at the seventh character, so the two keys never
                            // collide.
                            EWF1CO_str = textLine.Substring((textLine.IndexOf("=") + 1));

                        }
                        else if (String.Compare(textLine, 0, "DevWD1Str=", 0, 9) == 0)
                        {
                            // Only DevWD1Str is compared, 9 of its 10 characters.
                            EWD1_str = textLine.Substring((textLine.IndexOf("=") + 1));

                        }
                        else if (String.Compare(textLine, 0, "DevWD2Str=", 0, 9) == 0)
                        {
                            EWD2_str = textLine.Substring((textLine.IndexOf("=") + 1));

                        }
                        else if (String.Compare(textLine, 0, "DevWP1Str=", 0, 9) == 0)
                        {
                            // Only DevWP1Str is compared, 9 of its 10 characters; the value is
                            // stored as written.
                            EWP1_str = textLine.Substring((textLine.IndexOf("=") + 1));

                        }
                        else if (String.Compare(textLine, 0, "DevWP2Str=", 0, 9) == 0)
                        {
                            EWP2_str = textLine.Substring((textLine.IndexOf("=") + 1));

                        }

                        else if (String.Compare(textLine, 0, "DevWK1Str=", 0, 9) == 0)
                        {
                            // Only DevWK1Str is compared, the first 9 characters.
                            EWK1_str = textLine.Substring((textLine.IndexOf("=") + 1));

                        }
                        else if (String.Compare(textLine, 0, "DevWK2Str=", 0, 9) == 0)
                        {
                            EWK2_str = textLine.Substring((textLine.IndexOf("=") + 1));

                        }
                        else if (String.Compare(textLine, 0, "DevWS1Str=", 0, 9) == 0)
                        {
                            // DevWS1Str, DevWS2Str and DevWS3Str differ only at the sixth
                            // character, which lies inside the 9 compared, so each goes to its own
                            // field.
                            EWS1_str = textLine.Substring((textLine.IndexOf("=") + 1));

                        }
                        else if (String.Compare(textLine, 0, "DevWS2Str=", 0, 9) == 0)
                        {
                            EWS2_str = textLine.Substring((textLine.IndexOf("=") + 1));

                        }
                        else if (String.Compare(textLine, 0, "DevWS3Str=", 0, 9) == 0)
                        {
                            EWS3_str = textLine.Substring((textLine.IndexOf("=") + 1));

                        }
                        else if (String.Compare(textLine, 0, "DevKB3WStr=", 0, 9) == 0)
                        {
                            // Only DevKB3WSt is compared. DevKB3Str= lines differ at the seventh
                            // character and reach the branch after DevWT2Str.
                            EKB3W_str = textLine.Substring((textLine.IndexOf("=") + 1));

                        }
                        else if (String.Compare(textLine, 0, "DevWT1Str=", 0, 9) == 0)
                        {
                            EWT1_str = textLine.Substring((textLine.IndexOf("=") + 1));

                        }
                        else if (String.Compare(textLine, 0, "DevWT2Str=", 0, 9) == 0)
                        {
                            EWT2_str = textLine.Substring((textLine.IndexOf("=") + 1));

                        }
                        else if (String.Compare(textLine, 0, "DevKB3Str=", 0, 9) == 0)
                        {
                            // DevKB3Str is matched over 9 characters.
                            EKB3_str = textLine.Substring((textLine.IndexOf("=") + 1));

                        }

                        else if (String.Compare(textLine, 0, "DevKB2Str=", 0, 9) == 0)
                        {
                            EKB2_str = textLine.Substring((textLine.IndexOf("=") + 1));

                        }

                        else if (String.Compare(textLine, 0, "DevPGM1Str=", 0, 9) == 0)
                        {
                            // Only DevPGM1St is compared, 9 of its 11 characters.
                            EPGM1_str = textLine.Substring((textLine.IndexOf("=") + 1));

                        }

                        else if (String.Compare(textLine, 0, "DevW1RFStr=", 0, 9) == 0)
                        {
                            // Only DevW1RFSt is compared, 9 of its 11 characters.
                            EW1RF_str = textLine.Substring((textLine.IndexOf("=") + 1));

                        }

                        else if (String.Compare(textLine, 0, "DevW2RFStr=", 0, 9) == 0)
                        {
                            // Only DevW2RFSt is compared. This is the last plain string key before
                            // the indexed help entries.
                            EW2RF_str = textLine.Substring((textLine.IndexOf("=") + 1));

                        }

                        // Help strings for each CENTRAL UNIT 

                        //PIR
                        else if (String.Compare(textLine, 0, "helpPir[", 0, 8) == 0)
                        {
                            // Element of HelpPir picked by the bracketed number.
                            int pirIndex;
                            int star_index;
                            int end_index;
                            int length_index;

                            // The helpPir[ prefix puts the '[' at position 7.
                            star_index = textLine.IndexOf("[");
                            end_index = textLine.IndexOf("]");

                            // For helpPir[4]=on, start is 7 and end is 9, so the length is 1 and
                            // the text 4 is parsed.
                            length_index = end_index - star_index - 1;

                            // Parsed with Convert.ToInt16. Empty, non-numeric or oversized text
                            // throws, and the catch ends the read.
                            pirIndex = Convert.ToInt16(textLine.Substring(textLine.IndexOf("[") + 1, length_index));

                            // Unlike the Lang entries, no length test guards this index. An index
                            // at or past the end of HelpPir throws IndexOutOfRangeException, which
                            // the catch logs before reading stops.
                            if (String.Compare(textLine.Substring((textLine.IndexOf("=") + 1)), 0, "on", 0, 2) == 0)
                            {
                                HelpPir[pirIndex] = true;
                            }
                            else
                            {
                                // Any value not starting with on clears the flag for this index.
                                HelpPir[pirIndex] = false;
                            }
                        }

                        else if (String.Compare(textLine, 0, "helpPirStr[", 0, 11) == 0)
                        {
                            int pirIndex;
                            int star_index;
                            int end_index;
                            int length_index;

                            // The helpPirStr[ prefix puts the '[' at position 10.
                            star_index = textLine.IndexOf("[");
                            end_index = textLine.IndexOf("]");

                            // For helpPirStr[12]=text, start is 10 and end is 13, so the length is
                            // 2 and the index is 12.
                            length_index = end_index - star_index - 1;

                            pirIndex = Convert.ToInt16(textLine.Substring(textLine.IndexOf("[") + 1, length_index));

                            // Stores the text after the first '=' unchanged. The index is not
                            // range-checked, so one beyond the length of HelpPir_str ends the read
                            // through the catch.
                            HelpPir_str[pirIndex] = textLine.Substring((textLine.IndexOf("=") + 1));

                        }

                        // PIR USA

                        else if (String.Compare(textLine, 0, "helpPirw[", 0, 9) == 0)
                        {
                            int pirwIndex;
                            int star_index;
                            int end_index;
                            int length_index;

                            // The '[' sits at position 8 after helpPirw.
                            star_index = textLine.IndexOf("[");
                            end_index = textLine.IndexOf("]");

                            // For helpPirw[0]=off, start is 8 and end is 10, so the length is 1
                            // and the index is 0; off then clears HelpPirw[0].
                            length_index = end_index - star_index - 1;

                            pirwIndex = Convert.ToInt16(textLine.Substring(textLine.IndexOf("[") + 1, length_index));

                            if (String.Compare(textLine.Substring((textLine.IndexOf("=") + 1)), 0, "on", 0, 2) == 0)
                            {
                                HelpPirw[pirwIndex] = true;
                            }
                            else
                            {
                                HelpPirw[pirwIndex] = false;
                            }
                        }

                        else if (String.Compare(textLine, 0, "helpPirwStr[", 0, 12) == 0)
                        {
                            int pirwIndex;
                            int star_index;
                            int end_index;
                            int length_index;

                            star_index = textLine.IndexOf("[");
                            // The helpPirwStr[ prefix is 12 characters and puts the '[' at 11;
                            // helpPirwStr[7]=... gives an end of 13, a length of 1 and index 7.
                            end_index = textLine.IndexOf("]");

                            length_index = end_index - star_index - 1;

                            pirwIndex = Convert.ToInt16(textLine.Substring(textLine.IndexOf("[") + 1, length_index));

                            // The string is stored even when it is empty, overwriting any earlier
                            // text for that index.
                            HelpPirw_str[pirwIndex] = textLine.Substring((textLine.IndexOf("=") + 1));

                        }


                        // PIR3

                        else if (String.Compare(textLine, 0, "helpPir3[", 0, 9) == 0)
                        {
                            int pir3Index;
                            int star_index;
                            int end_index;
                            int length_index;

                            // The helpPir3[ prefix puts the '[' at position 8.
                            star_index = textLine.IndexOf("[");
                            end_index = textLine.IndexOf("]");

                            length_index = end_index - star_index - 1;

                            // An index written as helpPir3[ 2 ]=on still parses to 2, because
                            // surrounding spaces are allowed.
                            pir3Index = Convert.ToInt16(textLine.Substring(textLine.IndexOf("[") + 1, length_index));

                            if (String.Compare(textLine.Substring((textLine.IndexOf("=") + 1)), 0, "on", 0, 2) == 0)
                            {
                                HelpPir3[pir3Index] = true;
                            }
                            else
                            {
                                HelpPir3[pir3Index] = false;
                            }
                        }

                        else if (String.Compare(textLine, 0, "helpPir3Str[", 0, 12) == 0)
                        {
                            int PIR3_Index;
                            int star_index;
                            int end_index;
                            int length_index;

                            star_index = textLine.IndexOf("[");
                            end_index = textLine.IndexOf("]");

                            // For helpPir3Str[10]=..., start is 11 and end is 14, so the length is
                            // 2.
                            length_index = end_index - star_index - 1;

                            PIR3_Index = Convert.ToInt16(textLine.Substring(textLine.IndexOf("[") + 1, length_index));

                            // If the line has no '=', IndexOf gives -1 and the whole line, key
                            // included, becomes the stored string.
                            HelpPir3_str[PIR3_Index] = textLine.Substring((textLine.IndexOf("=") + 1));

                        }

                        // ESIM262
                        else if (String.Compare(textLine, 0, "help262[", 0, 8) == 0)
                        {
                            int ESIM262_Index;
                            int star_index;
                            int end_index;
                            int length_index;

                            // The help262[ prefix puts the '[' at 7; the 262 is part of the key,
                            // not the index.
                            star_index = textLine.IndexOf("[");
                            end_index = textLine.IndexOf("]");

                            // For help262[5]=on, start is 7 and end is 9, so the length is 1 and
                            // the index is 5.
                            length_index = end_index - star_index - 1;

                            ESIM262_Index = Convert.ToInt16(textLine.Substring(textLine.IndexOf("[") + 1, length_index));

                            if (String.Compare(textLine.Substring((textLine.IndexOf("=") + 1)), 0, "on", 0, 2) == 0)
                            {
                                Help262[ESIM262_Index] = true;
                            }
                            else
                            {
                                Help262[ESIM262_Index] = false;
                            }
                        }

                        else if (String.Compare(textLine, 0, "help262Str[", 0, 11) == 0)
                        {
                            int ESIM262_Index;
                            int star_index;
                            int end_index;
                            int length_index;

                            // The '[' is at position 10 after help262Str.
                            star_index = textLine.IndexOf("[");
                            end_index = textLine.IndexOf("]");

                            length_index = end_index - star_index - 1;

                            ESIM262_Index = Convert.ToInt16(textLine.Substring(textLine.IndexOf("[") + 1, length_index));

                            // Stored untrimmed into Help262_str at the parsed index.
                            Help262_str[ESIM262_Index] = textLine.Substring((textLine.IndexOf("=") + 1));

                        }

                        // ESIM264

                        else if (String.Compare(textLine, 0, "help264[", 0, 8) == 0)
                        {
                            int ESIM264_Index;
                            int star_index;
                            int end_index;
                            int length_index;

                            star_index = textLine.IndexOf("[");
                            end_index = textLine.IndexOf("]");

                            length_index = end_index - star_index - 1;

                            // help264[ and help264Str[ are parsed the same way as the 262 entries,
                            // with the '[' at 7 and 10.
                            ESIM264_Index = Convert.ToInt16(textLine.Substring(textLine.IndexOf("[") + 1, length_index));

                            if (String.Compare(textLine.Substring((textLine.IndexOf("=") + 1)), 0, "on", 0, 2) == 0)
                            {
                                Help264[ESIM264_Index] = true;
                            }
                            else
                            {
                                // Set false for any value other than one starting with on.
                                Help264[ESIM264_Index] = false;
                            }
                        }

                        else if (String.Compare(textLine, 0, "help264Str[", 0, 11) == 0)
                        {
                            int ESIM264_Index;
                            int star_index;
                            int end_index;
                            int length_index;

                            star_index = textLine.IndexOf("[");
                            end_index = textLine.IndexOf("]");

                            length_index = end_index - star_index - 1;

                            ESIM264_Index = Convert.ToInt16(textLine.Substring(textLine.IndexOf("[") + 1, length_index));

                            // A repeated help264Str[n] key keeps the later text.
                            Help264_str[ESIM264_Index] = textLine.Substring((textLine.IndexOf("=") + 1));

                        }

                        //ESIM364
                        else if (String.Compare(textLine, 0, "help364[", 0, 8) == 0)
                        {
                            int ESIM364_Index;
                            int star_index;
                            int end_index;
                            int length_index;

                            star_index = textLine.IndexOf("[");
                            end_index = textLine.IndexOf("]");

                            length_index = end_index - star_index - 1;

                            // For help364[15]=on, start is 7 and end is 10, so the length is 2 and
                            // the index is 15.
                            ESIM364_Index = Convert.ToInt16(textLine.Substring(textLine.IndexOf("[") + 1, length_index));

                            if (String.Compare(textLine.Substring((textLine.IndexOf("=") + 1)), 0, "on", 0, 2) == 0)
                            {
                                Help364[ESIM364_Index] = true;
                            }
                            else
                            {
                                Help364[ESIM364_Index] = false;
                            }
                        }

                        else if (String.Compare(textLine, 0, "help364Str[", 0, 11) == 0)
                        {
                            int ESIM364_Index;
                            int star_index;
                            int end_index;
                            int length_index;

                            star_index = textLine.IndexOf("[");
                            end_index = textLine.IndexOf("]");

                            length_index = end_index - star_index - 1;

                            ESIM364_Index = Convert.ToInt16(textLine.Substring(textLine.IndexOf("[") + 1, length_index));

                            // The index is not compared with the length of Help364_str before the
                            // write.
                            Help364_str[ESIM364_Index] = textLine.Substring((textLine.IndexOf("=") + 1));

                        }

                        // ESIM151 NEW


                        else if (String.Compare(textLine, 0, "help151[", 0, 8) == 0)
                        {
                            int ESIM151_Index;
                            int star_index;
                            int end_index;
                            int length_index;

                            star_index = textLine.IndexOf("[");
                            end_index = textLine.IndexOf("]");

                            length_index = end_index - star_index - 1;

                            // Leading zeros parse normally, so help151[007]=on addresses element
                            // 7.
                            ESIM151_Index = Convert.ToInt16(textLine.Substring(textLine.IndexOf("[") + 1, length_index));

                            if (String.Compare(textLine.Substring((textLine.IndexOf("=") + 1)), 0, "on", 0, 2) == 0)
                            {
                                Help151[ESIM151_Index] = true;
                            }
                            else
                            {
                                Help151[ESIM151_Index] = false;
                            }
                        }

                        else if (String.Compare(textLine, 0, "help151Str[", 0, 11) == 0)
                        {
                            int ESIM151_Index;
                            int star_index;
                            int end_index;
                            int length_index;

                            star_index = textLine.IndexOf("[");
                            end_index = textLine.IndexOf("]");

                            length_index = end_index - star_index - 1;

                            ESIM151_Index = Convert.ToInt16(textLine.Substring(textLine.IndexOf("[") + 1, length_index));

                            // The text after the first '=' goes into Help151_str unchanged,
                            // including any later '=' characters.
                            Help151_str[ESIM151_Index] = textLine.Substring((textLine.IndexOf("=") + 1));

                        }

                        // ESIM 251

                        else if (String.Compare(textLine, 0, "help251[", 0, 8) == 0)
                        {
                            int ESIM251_Index;
                            int star_index;
                            int end_index;
                            int length_index;

                            star_index = textLine.IndexOf("[");
                            end_index = textLine.IndexOf("]");

                            length_index = end_index - star_index - 1;

                            ESIM251_Index = Convert.ToInt16(textLine.Substring(textLine.IndexOf("[") + 1, length_index));

                            if (String.Compare(textLine.Substring((textLine.IndexOf("=") + 1)), 0, "on", 0, 2) == 0)
                            {
                                Help251[ESIM251_Index] = true;
                            }
                            else
                            {
                                Help251[ESIM251_Index] = false;
                            }
                        }

                        else if (String.Compare(textLine, 0, "help251Str[", 0, 11) == 0)
                        {
                            int ESIM251_Index;
                            int star_index;
                            int end_index;
                            int length_index;

                            star_index = textLine.IndexOf("[");
                            end_index = textLine.IndexOf("]");

                            length_index = end_index - star_index - 1;

                            // The help251Str[ prefix gives a '[' at 10; for help251Str[3]=..., the
                            // end is 12 and the length is 1.
                            ESIM251_Index = Convert.ToInt16(textLine.Substring(textLine.IndexOf("[") + 1, length_index));

                            Help251_str[ESIM251_Index] = textLine.Substring((textLine.IndexOf("=") + 1));

                        }

                        // ESIM 252

                        else if (String.Compare(textLine, 0, "help252[", 0, 8) == 0)
                        {
                            int ESIM252_Index;
                            int star_index;
                            int end_index;
                            int length_index;

                            star_index = textLine.IndexOf("[");
                            end_index = textLine.IndexOf("]");

                            length_index = end_index - star_index - 1;

                            // Like the other central-unit entries, help252[ has no upper-bound
                            // test before the assignment.
                            ESIM252_Index = Convert.ToInt16(textLine.Substring(textLine.IndexOf("[") + 1, length_index));

                            if (String.Compare(textLine.Substring((textLine.IndexOf("=") + 1)), 0, "on", 0, 2) == 0)
                            {
                                Help252[ESIM252_Index] = true;
                            }
                            else
                            {
                                Help252[ESIM252_Index] = false;
                            }
                        }

                        else if (String.Compare(textLine, 0, "help252Str[", 0, 11) == 0)
                        {
                            int ESIM252_Index;
                            int star_index;
                            int end_index;
                            int length_index;

                            star_index = textLine.IndexOf("[");
                            end_index = textLine.IndexOf("]");

                            length_index = end_index - star_index - 1;

                            ESIM252_Index = Convert.ToInt16(textLine.Substring(textLine.IndexOf("[") + 1, length_index));

                            Help252_str[ESIM252_Index] = textLine.Substring((textLine.IndexOf("=") + 1));

                        }

                        // ESIM 010

                        else if (String.Compare(textLine, 0, "help010[", 0, 8) == 0)
                        {
                            int ESIM010_Index;
                            int star_index;
                            int end_index;
                            int length_index;

                            star_index = textLine.IndexOf("[");
                            end_index = textLine.IndexOf("]");

                            length_index = end_index - star_index - 1;

                            // The 010 in the key is literal text and only the bracketed part is
                            // parsed, so help010[1]=on sets Help010[1].
                            ESIM010_Index = Convert.ToInt16(textLine.Substring(textLine.IndexOf("[") + 1, length_index));

                            if (String.Compare(textLine.Substring((textLine.IndexOf("=") + 1)), 0, "on", 0, 2) == 0)
                            {
                                Help010[ESIM010_Index] = true;
                            }
                            else
                            {
                                Help010[ESIM010_Index] = false;
                            }
                        }

                        else if (String.Compare(textLine, 0, "help010Str[", 0, 11) == 0)
                        {
                            int ESIM010_Index;
                            int star_index;
                            int end_index;
                            int length_index;

                            star_index = textLine.IndexOf("[");
                            end_index = textLine.IndexOf("]");

                            length_index = end_index - star_index - 1;

                            ESIM010_Index = Convert.ToInt16(textLine.Substring(textLine.IndexOf("[") + 1, length_index));

                            Help010_str[ESIM010_Index] = textLine.Substring((textLine.IndexOf("=") + 1));

                        }

                        // ESIM 110

                        else if (String.Compare(textLine, 0, "help110[", 0, 8) == 0)
                        {
                            int ESIM110_Index;
                            int star_index;
                            int end_index;
                            int length_index;

                            star_index = textLine.IndexOf("[");
                            end_index = textLine.IndexOf("]");

                            length_index = end_index - star_index - 1;

                            // For help110[2]=on, start is 7 and end is 9, so the length is 1.
                            ESIM110_Index = Convert.ToInt16(textLine.Substring(textLine.IndexOf("[") + 1, length_index));

                            if (String.Compare(textLine.Substring((textLine.IndexOf("=") + 1)), 0, "on", 0, 2) == 0)
                            {
                                Help110[ESIM110_Index] = true;
                            }
                            else
                            {
                                Help110[ESIM110_Index] = false;
                            }
                        }

                        else if (String.Compare(textLine, 0, "help110Str[", 0, 11) == 0)
                        {
                            int ESIM110_Index;
                            int star_index;
                            int end_index;
                            int length_index;

                            star_index = textLine.IndexOf("[");
                            end_index = textLine.IndexOf("]");

                            length_index = end_index - star_index - 1;

                            ESIM110_Index = Convert.ToInt16(textLine.Substring(textLine.IndexOf("[") + 1, length_index));

                            Help110_str[ESIM110_Index] = textLine.Substring((textLine.IndexOf("=") + 1));

                        }

                        // ESIM 120

                        else if (String.Compare(textLine, 0, "help120[", 0, 8) == 0)
                        {
                            int ESIM120_Index;
                            int star_index;
                            int end_index;
                            int length_index;

                            star_index = textLine.IndexOf("[");
                            end_index = textLine.IndexOf("]");

                            length_index = end_index - star_index - 1;

                            // help120[ entries follow the same bracket arithmetic, with the '[' at
                            // position 7.
                            ESIM120_Index = Convert.ToInt16(textLine.Substring(textLine.IndexOf("[") + 1, length_index));

                            if (String.Compare(textLine.Substring((textLine.IndexOf("=") + 1)), 0, "on", 0, 2) == 0)
                            {
                                Help120[ESIM120_Index] = true;
                            }
                            else
                            {
                                Help120[ESIM120_Index] = false;
                            }
                        }

                        else if (String.Compare(textLine, 0, "help120Str[", 0, 11) == 0)
                        {
                            int ESIM120_Index;
                            int star_index;
                            int end_index;
                            int length_index;

                            star_index = textLine.IndexOf("[");
                            end_index = textLine.IndexOf("]");

                            length_index = end_index - star_index - 1;

                            ESIM120_Index = Convert.ToInt16(textLine.Substring(textLine.IndexOf("[") + 1, length_index));

                            Help120_str[ESIM120_Index] = textLine.Substring((textLine.IndexOf("=") + 1));

                        }

                        // ESIM 320

                        else if (String.Compare(textLine, 0, "help320[", 0, 8) == 0)
                        {
                            int ESIM320_Index;
                            int star_index;
                            int end_index;
                            int length_index;

                            star_index = textLine.IndexOf("[");
                            end_index = textLine.IndexOf("]");

                            length_index = end_index - star_index - 1;

                            // For help320[9]=off, the index is 9 and off clears Help320[9].
                            ESIM320_Index = Convert.ToInt16(textLine.Substring(textLine.IndexOf("[") + 1, length_index));

                            if (String.Compare(textLine.Substring((textLine.IndexOf("=") + 1)), 0, "on", 0, 2) == 0)
                            {
                                Help320[ESIM320_Index] = true;
                            }
                            else
                            {
                                Help320[ESIM320_Index] = false;
                            }
                        }

                        else if (String.Compare(textLine, 0, "help320Str[", 0, 11) == 0)
                        {
                            int ESIM320_Index;
                            int star_index;
                            int end_index;
                            int length_index;

                            star_index = textLine.IndexOf("[");
                            end_index = textLine.IndexOf("]");

                            length_index = end_index - star_index - 1;

                            ESIM320_Index = Convert.ToInt16(textLine.Substring(textLine.IndexOf("[") + 1, length_index));

                            Help320_str[ESIM320_Index] = textLine.Substring((textLine.IndexOf("=") + 1));

                        }

                        // Keypad type 07

                        else if (String.Compare(textLine, 0, "help07[", 0, 7) == 0)
                        {
                            int Keypad07_Index;
                            int star_index;
                            int end_index;
                            int length_index;

                            // help07[ is only 7 characters, so the '[' is at 6. help07Str[ lines
                            // do not match here, because their sixth character is S, not '['.
                            star_index = textLine.IndexOf("[");
                            end_index = textLine.IndexOf("]");

                            // For help07[3]=on, start is 6 and end is 8, so the length is 1.
                            length_index = end_index - star_index - 1;

                            Keypad07_Index = Convert.ToInt16(textLine.Substring(textLine.IndexOf("[") + 1, length_index));

                            if (String.Compare(textLine.Substring((textLine.IndexOf("=") + 1)), 0, "on", 0, 2) == 0)
                            {
                                Help07[Keypad07_Index] = true;
                            }
                            else
                            {
                                Help07[Keypad07_Index] = false;
                            }
                        }

                        else if (String.Compare(textLine, 0, "help07Str[", 0, 10) == 0)
                        {
                            int help07_Index;
                            int star_index;
                            int end_index;
                            int length_index;

                            // The '[' is at position 9 after help07Str.
                            star_index = textLine.IndexOf("[");
                            end_index = textLine.IndexOf("]");

                            length_index = end_index - star_index - 1;

                            help07_Index = Convert.ToInt16(textLine.Substring(textLine.IndexOf("[") + 1, length_index));

                            Help07_str[help07_Index] = textLine.Substring((textLine.IndexOf("=") + 1));

                        }

                        // Keypad 08

                        else if (String.Compare(textLine, 0, "help08[", 0, 7) == 0)
                        {
                            int Keypad08_Index;
                            int star_index;
                            int end_index;
                            int length_index;

                            // The help08[ prefix puts the '[' at 6. help082[ lines differ at the
                            // seventh character and reach the next branches.
                            star_index = textLine.IndexOf("[");
                            end_index = textLine.IndexOf("]");

                            length_index = end_index - star_index - 1;

                            Keypad08_Index = Convert.ToInt16(textLine.Substring(textLine.IndexOf("[") + 1, length_index));

                            if (String.Compare(textLine.Substring((textLine.IndexOf("=") + 1)), 0, "on", 0, 2) == 0)
                            {
                                Help08[Keypad08_Index] = true;
                            }
                            else
                            {
                                Help08[Keypad08_Index] = false;
                            }
                        }

                        else if (String.Compare(textLine, 0, "help08Str[", 0, 10) == 0)
                        {
                            int help08_Index;
                            int star_index;
                            int end_index;
                            int length_index;

                            // The '[' is at position 9 after help08Str.
                            star_index = textLine.IndexOf("[");
                            end_index = textLine.IndexOf("]");

                            length_index = end_index - star_index - 1;

                            help08_Index = Convert.ToInt16(textLine.Substring(textLine.IndexOf("[") + 1, length_index));

                            Help08_str[help08_Index] = textLine.Substring((textLine.IndexOf("=") + 1));

                        }

                        // Keypad 082

                        else if (String.Compare(textLine, 0, "help082[", 0, 8) == 0)
                        {
                            int Keypad082_Index;
                            int star_index;
                            int end_index;
                            int length_index;

                            // The help082[ prefix gives a '[' at 7; for help082[11]=on, the end is
                            // 10, the length is 2 and the index is 11.
                            star_index = textLine.IndexOf("[");
                            end_index = textLine.IndexOf("]");

                            length_index = end_index - star_index - 1;

                            Keypad082_Index = Convert.ToInt16(textLine.Substring(textLine.IndexOf("[") + 1, length_index));

                            if (String.Compare(textLine.Substring((textLine.IndexOf("=") + 1)), 0, "on", 0, 2) == 0)
                            {
                                Help082[Keypad082_Index] = true;
                            }
                            else
                            {
                                Help082[Keypad082_Index] = false;
                            }
                        }

                        else if (String.Compare(textLine, 0, "help082Str[", 0, 11) == 0)
                        {
                            int help082_Index;
                            int star_index;
                            int end_index;
                            int length_index;

                            // The '[' is at position 10 after help082Str.
                            star_index = textLine.IndexOf("[");
                            end_index = textLine.IndexOf("]");

                            length_index = end_index - star_index - 1;

                            help082_Index = Convert.ToInt16(textLine.Substring(textLine.IndexOf("[") + 1, length_index));

                            Help082_str[help082_Index] = textLine.Substring((textLine.IndexOf("=") + 1));

                        }

                        // Key Ring

                        else if (String.Compare(textLine, 0, "helpE4[", 0, 7) == 0)
                        {
                            int pirIndex;
                            int star_index;
                            int end_index;
                            int length_index;

                            // The helpE4[ prefix gives a '[' at 6.
                            star_index = textLine.IndexOf("[");
                            end_index = textLine.IndexOf("]");

                            length_index = end_index - star_index - 1;

                            pirIndex = Convert.ToInt16(textLine.Substring(textLine.IndexOf("[") + 1, length_index));

                            if (String.Compare(textLine.Substring((textLine.IndexOf("=") + 1)), 0, "on", 0, 2) == 0)
                            {
                                HelpE4[pirIndex] = true;
                            }
                            else
                            {
                                HelpE4[pirIndex] = false;
                            }
                        }

                        else if (String.Compare(textLine, 0, "helpE4Str[", 0, 10) == 0)
                        {
                            int keyRingIndex;
                            int star_index;
                            int end_index;
                            int length_index;

                            // The '[' is at 9 after helpE4Str; for helpE4Str[0]=..., the end is 11
                            // and the length is 1.
                            star_index = textLine.IndexOf("[");
                            end_index = textLine.IndexOf("]");

                            length_index = end_index - star_index - 1;

                            keyRingIndex = Convert.ToInt16(textLine.Substring(textLine.IndexOf("[") + 1, length_index));

                            HelpE4_str[keyRingIndex] = textLine.Substring((textLine.IndexOf("=") + 1));

                        }

                        // ESIM022          

                        else if (String.Compare(textLine, 0, "help022[", 0, 8) == 0)
                        {
                            int ESIM022Index;
                            int star_index;
                            int end_index;
                            int length_index;

                            // The help022[ prefix gives a '[' at 7.
                            star_index = textLine.IndexOf("[");
                            end_index = textLine.IndexOf("]");

                            length_index = end_index - star_index - 1;

                            ESIM022Index = Convert.ToInt16(textLine.Substring(textLine.IndexOf("[") + 1, length_index));

                            if (String.Compare(textLine.Substring((textLine.IndexOf("=") + 1)), 0, "on", 0, 2) == 0)
                            {
                                Help022[ESIM022Index] = true;
                            }
                            else
                            {
                                Help022[ESIM022Index] = false;
                            }
                        }

                        else if (String.Compare(textLine, 0, "help022Str[", 0, 10) == 0)
                        {
                            int ESIM022Index;
                            int star_index;
                            int end_index;
                            int length_index;

                            // Only 10 of the 11 characters of help022Str[ were compared, so the
                            // line is only known to start with help022Str. If the line has no
                            // brackets at all, start and end are both -1, the length is -1, and
                            // Substring throws, ending the read.
                            star_index = textLine.IndexOf("[");
                            end_index = textLine.IndexOf("]");

                            length_index = end_index - star_index - 1;

                            ESIM022Index = Convert.ToInt16(textLine.Substring(textLine.IndexOf("[") + 1, length_index));

                            Help022_str[ESIM022Index] = textLine.Substring((textLine.IndexOf("=") + 1));

                        }



                        // general help strings 

                        else if (String.Compare(textLine, 0, "helpGen[", 0, 8) == 0)
                        {
                            int genIndex;
                            int star_index;
                            int end_index;
                            int length_index;

                            // The helpGen[ prefix gives a '[' at 7.
                            star_index = textLine.IndexOf("[");
                            end_index = textLine.IndexOf("]");

                            length_index = end_index - star_index - 1;

                            genIndex = Convert.ToInt16(textLine.Substring(textLine.IndexOf("[") + 1, length_index));

                            if (String.Compare(textLine.Substring((textLine.IndexOf("=") + 1)), 0, "on", 0, 2) == 0)
                            {
                                HelpGeneral[genIndex] = true;
                            }
                            else
                            {
                                HelpGeneral[genIndex] = false;
                            }
                        }

                        else if (String.Compare(textLine, 0, "helpGenStr[", 0, 11) == 0)
                        {
                            int helpGenIndex;
                            int star_index;
                            int end_index;
                            int length_index;

                            // The '[' is at position 10 after helpGenStr.
                            star_index = textLine.IndexOf("[");
                            end_index = textLine.IndexOf("]");

                            length_index = end_index - star_index - 1;

                            helpGenIndex = Convert.ToInt16(textLine.Substring(textLine.IndexOf("[") + 1, length_index));

                            // This is the last key in the chain; a line that passes this test is
                            // ignored, and the loop reads the next line.
                            HelpGeneral_str[helpGenIndex] = textLine.Substring((textLine.IndexOf("=") + 1));

                        }
                    }
                }
                catch (Exception ex)
                {
                    // Reading stops at the line that threw. Fields set from earlier lines keep
                    // their new values, and the rest of the file is not applied.
                    e1 = ex;
                    // The message and stack trace are joined with ': ' into one string for
                    // ErrorToFile. The exception goes no further, so the caller is not told of it.
                    ErrorToFile(e1.Message + ": " + e1.StackTrace);
                }
                finally
                {
                    // close the file 
                    if (TxtFile != null)
                        TxtFile.Close();
                }
            }



            // The result is 1 whether the file was missing, reading failed partway, or every line
            // was applied, so callers cannot tell these cases apart from it.
            result = 1;


            return result;
        }

    }
}
