using System.Windows.Forms;

namespace NordaVex
{
    /// <summary>
    /// Message and download dialog; StartSetupDownload fills these fields before ShowDialog and
    /// reads ContinueOrClose afterwards (non-zero: start the downloaded setup).
    /// </summary>
    public class Form4 : Form
    {
        public int RodomasPranesimas;

        public string InfoMsg;

        public string downloadingSetupExe_str;

        public string Button1_Str;

        public string LangoPav;

        public string remoteFTPaddress;

        public int ContinueOrClose;
    }
}
