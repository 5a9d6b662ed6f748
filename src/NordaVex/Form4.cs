/*
 * Shows a message dialog and, when RodomasPranesimas is 5, downloads update_setup.exe over FTP
 * into the program's folder on a BackgroundWorker. Form4_Load copies the caller's text fields onto
 * the controls and starts the worker. DoWork asks for the file size, streams the file in 8 KB
 * blocks and reports percentages, which ProgressChanged draws. RunWorkerCompleted sets
 * ContinueOrClose and closes the window, and closing during a download only requests cancellation.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace NordaVex
{
    /// <summary>
    /// Message and download dialog; StartSetupDownload fills these fields before ShowDialog and
    /// reads ContinueOrClose afterwards (non-zero: start the downloaded setup). With
    /// RodomasPranesimas 5 it fetches update_setup.exe from the update server (remoteFTPaddress)
    /// into the program's folder, showing the progress, and closes itself when the file is
    /// complete; the button stops the download (or closes the window), leaving ContinueOrClose 0.
    /// </summary>
    public class Form4 : Form
    {
        /// <summary>
        /// Only 5 starts the download; any other value shows InfoMsg until the button closes the
        /// dialog.
        /// </summary>
        public int RodomasPranesimas;

        public string InfoMsg;

        /// <summary>
        /// Each progress report replaces the label with this text, a space and the percent, e.g.
        /// "&lt;text&gt; 42%".
        /// </summary>
        public string downloadingSetupExe_str;

        public string Button1_Str;

        public string LangoPav;

        public string remoteFTPaddress;

        /// <summary>
        /// Reset to 0 in Form4_Load; RunWorkerCompleted sets 1 only when the run had no error and
        /// was not cancelled.
        /// </summary>
        public int ContinueOrClose;

        private Label label1;

        private ProgressBar progressBar1;

        private Button button1;

        private BackgroundWorker backgroundWorker1;

        public Form4()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.progressBar1 = new ProgressBar();
            this.button1 = new Button();
            this.backgroundWorker1 = new BackgroundWorker();
            this.SuspendLayout();
            this.label1.Location = new Point(12, 12);
            this.label1.Size = new Size(360, 36);
            this.progressBar1.Location = new Point(12, 52);
            this.progressBar1.Size = new Size(360, 20);
            this.progressBar1.Minimum = 0;
            this.progressBar1.Maximum = 100;
            this.button1.Location = new Point(232, 84);
            this.button1.Size = new Size(140, 26);
            this.button1.Click += this.button1_Click;
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += this.backgroundWorker1_DoWork;
            this.backgroundWorker1.ProgressChanged += this.backgroundWorker1_ProgressChanged;
            this.backgroundWorker1.RunWorkerCompleted += this.backgroundWorker1_RunWorkerCompleted;
            this.ClientSize = new Size(384, 122);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.button1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += this.Form4_Load;
            this.FormClosing += this.Form4_FormClosing;
            this.ResumeLayout(false);
        }

        private void Form4_Load(object sender, EventArgs e)
        {
            this.Text = LangoPav;
            label1.Text = InfoMsg;
            button1.Text = Button1_Str;
            ContinueOrClose = 0;
            if (RodomasPranesimas == 5)
            {
                backgroundWorker1.RunWorkerAsync(Path.Combine(Application.StartupPath, "update_setup.exe"));
            }
        }

        /// <summary>
        /// Asks the server for the file's size first, so the bar can show the share received.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            string setupPath = (string)e.Argument;
            string uri = "ftp://" + remoteFTPaddress + "/update_setup.exe";
            FtpWebRequest request;
            long total, received = 0;
            byte[] buffer = new byte[8192];
            int n;
            bool complete = false;

            request = (FtpWebRequest)WebRequest.Create(uri);
            request.Method = WebRequestMethods.Ftp.GetFileSize;
            using (FtpWebResponse response = (FtpWebResponse)request.GetResponse())
            {
                // This query runs before the try, so if it throws nothing has been written;
                // BackgroundWorker hands the exception to RunWorkerCompleted as e.Error.
                total = response.ContentLength;
            }

            request = (FtpWebRequest)WebRequest.Create(uri);
            request.Method = WebRequestMethods.Ftp.DownloadFile;
            try
            {
                using (FtpWebResponse response = (FtpWebResponse)request.GetResponse())
                using (Stream input = response.GetResponseStream())
                using (FileStream output = new FileStream(setupPath, FileMode.Create, FileAccess.Write))
                {
                    while ((n = input.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        // Returning with e.Cancel set leaves complete false. The using blocks
                        // close the file before the finally runs, so the partial file can be
                        // deleted.
                        if (backgroundWorker1.CancellationPending)
                        {
                            e.Cancel = true;
                            return;
                        }
                        output.Write(buffer, 0, n);
                        received += n;
                        // Long arithmetic, capped at 100 to stay inside the bar's 0..100 range.
                        // For example, 8192 of 2,000,000 bytes gives 819200 / 2000000 = 0, and
                        // 1,000,000 bytes gives 50. A size of 0 or less reports 0.
                        backgroundWorker1.ReportProgress(total > 0 ? (int)Math.Min(100, received * 100 / total) : 0);
                    }
                }
                // A byte count different from the queried size counts as failure: the IOException
                // becomes e.Error and the finally removes the file.
                complete = received == total;
                if (!complete)
                {
                    throw new IOException("update_setup.exe: " + received + " of " + total + " bytes received");
                }
            }
            finally
            {
                if (!complete && File.Exists(setupPath))
                {
                    File.Delete(setupPath);
                }
            }
        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBar1.Value = e.ProgressPercentage;
            label1.Text = downloadingSetupExe_str + " " + e.ProgressPercentage + "%";
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                Form1.ErrorToFile("Form4 download: " + e.Error.Message);
            }
            else if (!e.Cancelled)
            {
                ContinueOrClose = 1;
            }
            // IsBusy is already false here, so Form4_FormClosing lets this Close through.
            Close();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // During a download this only triggers cancellation through Form4_FormClosing.
            Close();
        }

        /// <summary>
        /// While the download runs, closing only asks it to stop; the window closes when it has.
        /// </summary>
        private void Form4_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (backgroundWorker1.IsBusy)
            {
                backgroundWorker1.CancelAsync();
                e.Cancel = true;
            }
        }
    }
}
