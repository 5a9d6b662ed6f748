using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace NordaVex
{
    /// <summary>
    /// Shows the release notes of the program, Resources\release_notes.pdf beside the exe
    /// (ReleaseNotes_label_Click opens this form only when that file exists), in a browser
    /// control.
    /// </summary>
    public class ReleaseNotesForm : Form
    {
        private WebBrowser webBrowser1;

        public ReleaseNotesForm()
        {
            this.webBrowser1 = new WebBrowser();
            this.webBrowser1.Dock = DockStyle.Fill;
            this.Controls.Add(this.webBrowser1);
            this.Text = "Release Notes";
            this.ClientSize = new Size(800, 600);
            this.StartPosition = FormStartPosition.CenterParent;
            this.webBrowser1.Navigate(Path.Combine(Application.StartupPath, "Resources", "release_notes.pdf"));
        }
    }
}
