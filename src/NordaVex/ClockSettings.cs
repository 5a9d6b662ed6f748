using System.Windows.Forms;

namespace NordaVex
{
    /// <summary>
    /// Sets the date and time of the connected device.
    /// </summary>
    public class ClockSettings : Form
    {
        private Form1 MainObj;

        public ClockSettings(Form1 obj)
        {
            this.MainObj = obj;
        }
    }
}
