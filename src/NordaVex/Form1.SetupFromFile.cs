/*
 * Loads the program's own preferences from Resources\bin.dat under the startup folder into form
 * fields. Defaults are set first. Each line is then matched by a key prefix, and an exact
 * full-line compare decides its value, so unknown lines are skipped and malformed values fall to
 * the off or common setting. SavingSetupToFile writes these same keys.
 */
using System.Windows.Forms;

namespace NordaVex
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// The method returns 1 whenever control reaches its end, whether the file was missing,
        /// read fully, or stopped by a reported error.
        /// </summary>
        public int SoftwareSetupFromFile()
        {
            // declaring a variables.
            string s;
            int i;
            System.IO.StreamReader srIn;
            System.Exception ex;
            string w;
            string DIR_PATH = null;

            DIR_PATH = "Resources\\bin.dat";
            s = null;
            w = null;
            int result = 0;

            srIn = null;
            try
            {
                //reseting to default first
                ActiveLanguage = 0;
                DisplayMode = COMMON_DISPLAY;
                SaveSoftSettings = ON;
                RunAutoUpdateCheck = ON;
                UpdateNotificationON = ON;
                AdminPanelON = OFF;
                DevelopmentON = OFF;
                IsTranslationCTEdition = false;
                if (System.IO.File.Exists(System.IO.Path.Combine(Application.StartupPath, DIR_PATH)))
                {
                    srIn = System.IO.File.OpenText(System.IO.Path.Combine(Application.StartupPath, DIR_PATH));
                    while ((s = srIn.ReadLine()) != null)
                    {
                        // Only the first 8 characters are compared, so any line starting with
                        // Language enters this branch, while a shorter line differs in length and
                        // does not. Branches are tested top to bottom, and the first matching
                        // prefix wins.
                        if (string.Compare(s, 0, "Language", 0, 8) == 0)
                        {
                            for (i = 0; i < 18; i++)
                            {
                                w = string.Format("Language={0}", i);
                                // Only an exact match of Language=0 through Language=17 changes
                                // the language. Language=5 sets 5, while Language=18 or "Language=
                                // 5" matches nothing and the current value stays. With several
                                // Language lines, the last valid one wins.
                                if (string.Compare(s, w) == 0)
                                {
                                    ActiveLanguage = i;
                                }
                            }
                        }
                        else if (string.Compare(s, 0, "Display", 0, 7) == 0)
                        {
                            if (string.Compare(s, "Display=advanced") == 0)
                            {
                                // Only the exact text Display=advanced selects advanced. Any other
                                // Display line, such as the Display=standart that the saver
                                // writes, gives the common mode.
                                DisplayMode = ADVANCED_DISPLAY;
                            }
                            else
                            {
                                DisplayMode = COMMON_DISPLAY;
                            }
                        }
                        else if (string.Compare(s, 0, "Saving", 0, 6) == 0)
                        {
                            if (string.Compare(s, "Saving=on") == 0)
                            {
                                SaveSoftSettings = ON;
                            }
                            else
                            {
                                SaveSoftSettings = OFF;
                            }
                        }
                        else if (string.Compare(s, 0, "AutoUpdateCheck", 0, 15) == 0)
                        {
                            if (string.Compare(s, "AutoUpdateCheck=on") == 0)
                            {
                                RunAutoUpdateCheck = ON;
                            }
                            else
                            {
                                RunAutoUpdateCheck = OFF;
                            }
                        }
                        else if (string.Compare(s, 0, "CDate", 0, 5) == 0)
                        {
                            if (string.Compare(s, "CDate=no data") == 0)
                            {
                                // The literal "no data" maps to "--". Any other CDate line keeps
                                // the text after its first '=', so CDate=a=b gives a=b.
                                // SavingSetupToFile maps "--" back to "no data".
                                UpdateCheckDate = "--";
                            }
                            else
                            {
                                UpdateCheckDate = s.Substring(s.IndexOf("=") + 1);
                            }
                        }
                        else if (string.Compare(s, 0, "UpdateNotification", 0, 18) == 0)
                        {
                            if (string.Compare(s, "UpdateNotification=on") == 0)
                            {
                                UpdateNotificationON = ON;
                            }
                            else
                            {
                                UpdateNotificationON = OFF;
                            }
                        }
                        else if (string.Compare(s, 0, "AdminPanel", 0, 10) == 0)
                        {
                            if (string.Compare(s, "AdminPanel=on") == 0)
                            {
                                AdminPanelON = ON;
                            }
                            else
                            {
                                AdminPanelON = OFF;
                            }
                        }
                        else if (string.Compare(s, 0, "Development", 0, 11) == 0)
                        {
                            if (string.Compare(s, "Development=on") == 0)
                            {
                                DevelopmentON = ON;
                            }
                            else
                            {
                                DevelopmentON = OFF;
                            }
                        }
                        else if (string.Compare(s, 0, "PhoneFormat", 0, 11) == 0)
                        {
                            if (string.Compare(s, "PhoneFormat=on") == 0)
                            {
                                PhoneFormatON = ON;
                            }
                            else
                            {
                                PhoneFormatON = OFF;
                            }
                        }
                        else if (string.Compare(s, 0, "TranslationEdition", 0, 18) == 0)
                        {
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
                }
            }
            catch (System.Exception ex1)
            {
                // Reading stops at the first failure. Values set from earlier lines are kept, the
                // rest stay at their defaults, and the error is both shown and logged through
                // ErrorToFile.
                ex = ex1;
                MessageBox.Show(ex.Message, "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                ErrorToFile(ex.Message + ": " + ex.StackTrace);
            }
            finally
            {
                // This runs on success and failure alike, so the reader is closed even when a line
                // throws. srIn is still null when the file does not exist, and that case is
                // skipped.
                if (!ReferenceEquals(srIn, null))
                {
                    srIn.Close();
                }
            }
            result = 1;
            return result;
        }
    }

}
