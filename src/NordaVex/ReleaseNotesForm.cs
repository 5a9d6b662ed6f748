using System.Windows.Forms;

namespace NordaVex
{
    /// <summary>
    /// Shows the release notes of the program.
    /// </summary>
    public class ReleaseNotesForm : Form
    {
    }
}
