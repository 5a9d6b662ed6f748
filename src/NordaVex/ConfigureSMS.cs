using System.Windows.Forms;

namespace NordaVex
{
    /// <summary>
    /// SMS/QR of the device parameters.
    /// </summary>
    public class ConfigureSMS : Form
    {
        private Form1 MainObj;

        public ConfigureSMS(Form1 obj)
        {
            this.MainObj = obj;
        }
    }
}
