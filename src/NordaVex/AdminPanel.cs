using System.Windows.Forms;

namespace NordaVex
{
    /// <summary>
    /// Manager panel, opened after the licence check.
    /// </summary>
    public class AdminPanel : Form
    {
        private Form1 MainObj;

        public AdminPanel(Form1 obj)
        {
            this.MainObj = obj;
        }
    }
}
