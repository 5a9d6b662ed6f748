/*
 * Rewrites Resources\bin.dat, the preferences file that SoftwareSetupFromFile reads. checkBox329
 * selects the mode. When it is unchecked, the old file is read first and most lines are copied
 * back verbatim; when it is checked, each line is rebuilt from current fields and checkboxes. A
 * switch inside a loop then writes nine lines in a fixed order, followed by an optional
 * TranslationEdition line. Reading must finish before the writer is created, since creating it
 * truncates the file.
 */
using System.Windows.Forms;

namespace NordaVex
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        public void SavingSetupToFile()
        {
            // declaring a string variable.
            string w;
            int i;

            System.Exception ex;
            System.IO.StreamWriter sw;
            // declaring Exception.
            System.Exception e;
            string DIR_PATH = null;
            string s;
            System.IO.StreamReader srIn;
            string lang_line;
            string disp_line;
            string lcheck_line;
            string nto_line;
            string adp_line;
            string dev_line;
            string tran_line;
            string dName;
            System.IO.DirectoryInfo DIR_Info = null;

            // This is the same relative path the reader uses, resolved against
            // Application.StartupPath.
            DIR_PATH = "Resources\\bin.dat";
            w = null;
            s = null;
            dName = "Resources";

            // These start as empty strings. When the old file is missing or lacks a key, that
            // position is written as an empty line, which the reader skips because no prefix
            // compare matches an empty line.
            lang_line = "";
            disp_line = "";
            lcheck_line = "";
            nto_line = "";
            adp_line = "";
            dev_line = "";
            tran_line = "";

            // The writer cannot create the folder itself, so the folder is made here before any
            // file is opened.
            if (!System.IO.Directory.Exists(System.IO.Path.Combine(Application.StartupPath, dName)))
            {
                DIR_Info = System.IO.Directory.CreateDirectory(System.IO.Path.Combine(Application.StartupPath, dName));
            }

            //read settings
            if (!checkBox329.Checked)
            {
                //read old stream
                try
                {
                    // In copy mode the keys are captured as whole lines, and the last line for
                    // each key wins. Lines with other keys, including any Saving or CDate line,
                    // are not kept, because those two are always rebuilt.
                    if (System.IO.File.Exists(System.IO.Path.Combine(Application.StartupPath, DIR_PATH)))
                    {
                        srIn = System.IO.File.OpenText(System.IO.Path.Combine(Application.StartupPath, DIR_PATH));
                        while ((s = srIn.ReadLine()) != null)
                        {
                            if (string.Compare(s, 0, "Language", 0, 8) == 0)
                            {
                                lang_line = s;
                            }
                            else if (string.Compare(s, 0, "Display", 0, 7) == 0)
                            {
                                disp_line = s;
                            }
                            else if (string.Compare(s, 0, "AutoUpdateCheck", 0, 15) == 0)
                            {
                                lcheck_line = s;
                            }
                            else if (string.Compare(s, 0, "UpdateNotification", 0, 18) == 0)
                            {
                                nto_line = s;
                            }
                            else if (string.Compare(s, 0, "AdminPanel", 0, 10) == 0)
                            {
                                adp_line = s;
                            }
                            else if (string.Compare(s, 0, "Development", 0, 11) == 0)
                            {
                                dev_line = s;
                            }
                            else if (string.Compare(s, 0, "PhoneFormat", 0, 11) == 0)
                            {
                                // The PhoneFormat line is held in tran_line and written back in
                                // the ninth position.
                                tran_line = s;
                            }
                            else if (string.Compare(s, 0, "TranslationEdition", 0, 11) == 0)
                            {
                                // Only the first 11 characters, Translation, are compared to reach
                                // this branch. The exact text TranslationEdition=on sets
                                // IsTranslationCTEdition, and that flag decides whether the
                                // closing line is written. If the old file has no such line, the
                                // field keeps its current value.
                                if (string.Compare(s, "TranslationEdition=on") == 0)
                                {
                                    IsTranslationCTEdition = true;
                                }
                                else
                                {
                                    IsTranslationCTEdition = false;
                                }
                            }
                        }
                        srIn.Close();
                    }
                }
                catch (System.Exception ex1)
                {
                    // After a read error, the lines captured so far are kept, the rest stay empty,
                    // and the rewrite still goes ahead.
                    e = ex1;
                    System.Windows.Forms.MessageBox.Show(e.Message, "Error",
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Error);
                    ErrorToFile(e.Message + ": " + e.StackTrace);
                }
            }

            //WRITE NEW FILE 
            // CREATE NEW FILE
            sw = new System.IO.StreamWriter(System.IO.Path.Combine(Application.StartupPath, DIR_PATH));

            // WRITE DATA
            for (i = 0; i < 9; i++)
            {
                // Each line is written inside its own try, so a failure on one line is shown and
                // logged and the loop moves on to the next.
                try
                {
                    // The loop index fixes the line order: Language, Display, Saving,
                    // AutoUpdateCheck, UpdateNotification, CDate, AdminPanel, Development,
                    // PhoneFormat.
                    switch (i)
                    {
                        case 0:
                            if (checkBox329.Checked)
                            {
                                // ActiveLanguage is written as a plain number, for example
                                // Language=3. The reader accepts only 0 to 17 and ignores any
                                // other value.
                                w = "Language=" + ActiveLanguage;
                            }
                            else
                            {
                                w = lang_line;
                            }
                            break;
                        case 1:
                            if (checkBox329.Checked)
                            {
                                // Any mode other than COMMON_DISPLAY is stored as advanced.
                                if (DisplayMode != COMMON_DISPLAY)
                                {
                                    w = "Display=advanced";
                                }
                                else
                                {
                                    w ="Display=standart";
                                }
                            }
                            else
                            {
                                w = disp_line;
                            }
                            break;
                        case 2:
                            if (checkBox329.Checked)
                            {
                                {
                                    // The Saving line is rebuilt in both modes and also updates
                                    // SaveSoftSettings. Checked writes Saving=on and sets ON;
                                    // unchecked writes Saving=off and sets OFF. Clearing
                                    // checkBox329 is therefore itself recorded in the file.
                                    SaveSoftSettings = ON;
                                    w = "Saving=on";
                                }
                            }
                            else
                            {
                                SaveSoftSettings = OFF;
                                w = "Saving=off";
                            }
                            break;
                        case 3:
                            if (checkBox329.Checked)
                            {
                                {
                                    // This value comes from checkBox328, and RunAutoUpdateCheck is
                                    // updated to match the line being written.
                                    if (checkBox328.Checked)
                                    {
                                        RunAutoUpdateCheck = ON;
                                        w = "AutoUpdateCheck=on";
                                    }
                                    else
                                    {
                                        RunAutoUpdateCheck = OFF;
                                        w = "AutoUpdateCheck=off";
                                    }
                                }
                            }
                            else
                            {
                                w = lcheck_line;
                            }
                            break;
                        case 4:
                            if (checkBox329.Checked)
                            {
                                // Any value other than OFF is saved as on. AdminPanel and
                                // Development below follow the same rule.
                                if (UpdateNotificationON != OFF)
                                {
                                    w = "UpdateNotification=on";
                                }
                                else
                                {
                                    w = "UpdateNotification=off";
                                }
                            }
                            else
                            {
                                w = nto_line;
                            }
                            break;
                        case 5:
                            // CDate is rebuilt in both modes from UpdateCheckDate. "--" becomes
                            // CDate=no data and anything else is written as is, which reverses the
                            // reader's mapping.
                            if (UpdateCheckDate != "--")
                            {
                                w = "CDate=" + UpdateCheckDate;
                            }
                            else
                            {
                                w = "CDate=no data";
                            }
                            break;
                        case 6:
                            if (checkBox329.Checked)
                            {
                                if (AdminPanelON != OFF)
                                {
                                    w = "AdminPanel=on";
                                }
                                else
                                {
                                    w = "AdminPanel=off";
                                }
                            }
                            else
                            {
                                w = adp_line;
                            }
                            break;
                        case 7:
                            if (checkBox329.Checked)
                            {
                                if (DevelopmentON != OFF)
                                {
                                    w = "Development=on";
                                }
                                else
                                {
                                    w = "Development=off";
                                }
                            }
                            else
                            {
                                w = dev_line;
                            }
                            break;
                        case 8:
                            if (checkBox329.Checked)
                            {
                                // The phone format is taken from checkBox66, not from the
                                // PhoneFormatON field.
                                if (checkBox66.Checked)
                                {
                                    w = "PhoneFormat=on";
                                }
                                else
                                {
                                    w = "PhoneFormat=off";
                                }
                            }
                            else
                            {
                                w = tran_line;
                            }
                            break;
                    }
                    //WRITE EVERYTHING
                    sw.WriteLine(w);
                }
                catch (System.Exception ex2)
                {
                    ex = ex2;
                    System.Windows.Forms.MessageBox.Show(ex.Message, "Error",
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Error);
                    ErrorToFile(ex.Message + ": " + ex.StackTrace);
                }
            }

            // Only an on value is written. When the flag is false, no line appears and the reader
            // falls back to its false default. In copy mode the flag was just set from the old
            // file's line, so an existing on line is carried over.
            if (IsTranslationCTEdition)
            {
                sw.WriteLine("TranslationEdition=on");
            }

            // write and close the file
            sw.Close();
        }
    }

}
