using System.Windows.Forms;

namespace NordaVex
{
    /// <summary>
    /// Licence key dialog. ValidKey stays 0 unless a valid key is entered, and callers go on only
    /// when it is non-zero.
    /// </summary>
    public class EnterLicense : Form
    {
        public int ValidKey;

        private string openingMenu;

        public EnterLicense()
        {
        }

        public EnterLicense(string openingMenu)
        {
            this.openingMenu = openingMenu;
        }
    }
}
