using System;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace NordaVex
{
    public partial class Form1
    {
        /// <summary>
        /// Reads version.ini from the update server (res.dat "ftp server=", remoteFTPaddress) and
        /// compares its "version=" line with the program's version, CToolVersion. A successful
        /// read is the "last successful check": its date goes to UpdateCheckDate and bin.dat.
        /// Module1.AutoCheck 0 is a check the user started, which reports every outcome; the
        /// start-up check (AutoCheck 1) speaks only of a new version, and only while
        /// UpdateNotificationON is on.
        /// </summary>
        public void RunUpdateCheck()
        {
            string serverVersion = null;
            string line;
            FtpWebRequest request;

            Cursor = Cursors.WaitCursor;
            try
            {
                request = (FtpWebRequest)WebRequest.Create("ftp://" + remoteFTPaddress + "/version.ini");
                request.Method = WebRequestMethods.Ftp.DownloadFile;
                using (FtpWebResponse response = (FtpWebResponse)request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                {
                    while ((line = reader.ReadLine()) != null)
                    {
                        if (string.Compare(line, 0, "version=", 0, 8) == 0)
                        {
                            serverVersion = line.Substring(line.IndexOf("=") + 1).Trim();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                ErrorToFile("RunUpdateCheck: " + ex.Message);
                if (Module1.AutoCheck == 0)
                {
                    MessageBox.Show(VerIniNotFoundMsg_str, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                return;
            }
            Cursor = Cursors.Default;

            Version offered, current;
            if (!Version.TryParse(serverVersion, out offered) || !Version.TryParse(CToolVersion, out current))
            {
                if (Module1.AutoCheck == 0)
                {
                    MessageBox.Show(FileVerIniCorupptedMsg_str, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                return;
            }

            UpdateCheckDate = DateTime.Now.ToString("yyyy-MM-dd");
            label1211.Text = UpdateCheckDate;
            SavingSetupToFile();

            if (offered.CompareTo(current) > 0)
            {
                if (Module1.AutoCheck == 0 || UpdateNotificationON != OFF)
                {
                    if (MessageBox.Show(newCtoolAvailable_str + "\n" + donwloadAndStartInstall_str, information_str, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        StartSetupDownload(0);
                    }
                }
            }
            else if (Module1.AutoCheck == 0)
            {
                MessageBox.Show(newCtoolNotAvailable_str, information_str, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// The start-up update check, run once the main window is on screen when bin.dat says
        /// AutoUpdateCheck=on.
        /// </summary>
        private void Form1_Shown(object sender, EventArgs e)
        {
            if (RunAutoUpdateCheck != 0)
            {
                Module1.AutoCheck = 1;
                RunUpdateCheck();
            }
        }
    }
}
