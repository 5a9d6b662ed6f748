using System;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;

namespace NordaVex
{
    // ET07 (model 5) over a serial port. The ET07 page is the ET08 page cut down (et07_pradzia),
    // and its image is held in the ET08 family's block ConfigET08 at the ET08 offsets.
    // Line protocol (ASCII, one request per line ending in CR, replies ending in CR LF; bytes as
    // two hex digits, read back with StrHexToInt):
    //   "V"          -> "V" + version byte
    //   "R"          -> "D" + the configuration image
    //   "W" + image  -> "OK"
    public partial class Form1 : Form
    {
        // The port name from res.dat ("com port="): COM1... on Windows, a device path on Linux.
        public string Et07PortName;
        private SerialPort et07Port;

        /// <summary>
        /// Opens the ET07 serial port named in the settings. Returns 1 when it is open, 0 when no
        /// port is set or it cannot be opened.
        /// </summary>
        public int com_port()
        {
            if (this.et07Port != null)
            {
                this.et07Port.Close();
                this.et07Port = null;
            }
            if (string.IsNullOrEmpty(this.Et07PortName))
            {
                return 0;
            }
            try
            {
                SerialPort port = new SerialPort(this.Et07PortName, 9600, Parity.None, 8, StopBits.One);
                port.ReadTimeout = 2000;
                port.WriteTimeout = 2000;
                port.NewLine = "\n";
                port.Open();
                this.et07Port = port;
                return 1;
            }
            catch (Exception ex)
            {
                ErrorToFile("com_port: " + ex.Message);
                return 0;
            }
        }

        // One request line and its reply line, without the line end; null when the device does not answer.
        private string et07_com_request(string request)
        {
            try
            {
                this.et07Port.DiscardInBuffer();
                this.et07Port.Write(request + "\r");
                return this.et07Port.ReadLine().TrimEnd('\r');
            }
            catch (Exception ex)
            {
                ErrorToFile("et07: " + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Asks the device for its version. On a reply the version goes to page +8 and the
        /// "version read" mark +20536 is set; otherwise the mark is cleared and the port closed.
        /// </summary>
        public unsafe void et07_com_vertion()
        {
            byte* page = (byte*)this.buf99 + 163956 + this.SelectedDevicePage * 29484;
            string reply = this.et07_com_request("V");
            if (reply != null && reply.Length >= 3 && reply[0] == 'V')
            {
                byte[] hex = Encoding.ASCII.GetBytes(reply.Substring(1, 2));
                fixed (byte* h = hex)
                {
                    *(int*)(page + 8) = this.StrHexToInt(h);
                }
                *(int*)(page + 20536) = 1;
            }
            else
            {
                *(int*)(page + 20536) = 0;
                this.et07Port.Close();
                this.et07Port = null;
            }
        }

        /// <summary>
        /// Reads the configuration image into ConfigET08 and fills the page from it.
        /// </summary>
        public unsafe void et07_com_data()
        {
            string reply = this.et07_com_request("R");
            this.et07Port.Close();
            this.et07Port = null;
            if (reply == null || reply.Length < 1 || reply[0] != 'D')
            {
                return;
            }
            byte[] hex = Encoding.ASCII.GetBytes(reply.Substring(1));
            int n = Math.Min(hex.Length / 2, 2608);
            fixed (byte* h = hex)
            {
                for (int i = 0; i < n; i++)
                {
                    *((byte*)this.ConfigET08 + i) = this.StrHexToInt(h + i * 2);
                }
            }
            this.et07_RefreshValues();
        }

        /// <summary>
        /// Writes the page to the ET07: saves the page into ConfigET08 and sends the image.
        /// Returns true when the device confirmed it; a port that does not open or a device that
        /// does not confirm is shown.
        /// </summary>
        public unsafe bool et07_write_settings()
        {
            this.et07_RenewVariables();
            if (this.com_port() != 1)
            {
                MessageBox.Show(this.CoNotSetMsg_str, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            StringBuilder sb = new StringBuilder("W", 1 + 2608 * 2);
            for (int i = 0; i < 2608; i++)
            {
                sb.Append((*((byte*)this.ConfigET08 + i)).ToString("X2"));
            }
            string reply = this.et07_com_request(sb.ToString());
            this.et07Port.Close();
            this.et07Port = null;
            if (reply != "OK")
            {
                MessageBox.Show(this.FailedReadWriteData, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            return true;
        }

        public unsafe void Sec07_MessagingSettings()
        {
            // The ET08 SMS layout (SecET08_SMSsettings) over the rows et07_pradzia gives the ET07:
            // phone numbers from 1912, XYZ records of 36 bytes, CCC of 20 bytes from 1152, GG of
            // 11 bytes from 1792.
            textBox168.Text = new string((sbyte*)((byte*)ConfigET08 + 1912));
            textBox169.Text = new string((sbyte*)((byte*)ConfigET08 + 1928));
            textBox170.Text = new string((sbyte*)((byte*)ConfigET08 + 1944));
            textBox171.Text = new string((sbyte*)((byte*)ConfigET08 + 1960));
            textBox172.Text = new string((sbyte*)((byte*)ConfigET08 + 1976));
            int i;
            for (i = 0; i < dataTableXYZ.Rows.Count && i < 32; i++)
            {
                dataTableXYZ.Rows[i][1] = new string((sbyte*)((byte*)ConfigET08 + i * 36));
                dataTableXYZ.Rows[i][2] = new string((sbyte*)((byte*)ConfigET08 + i * 36 + 5));
            }
            for (i = 0; i < dataTableCCC.Rows.Count && i < 32; i++)
            {
                dataTableCCC.Rows[i][1] = new string((sbyte*)((byte*)ConfigET08 + 1152 + i * 20));
                dataTableCCC.Rows[i][2] = new string((sbyte*)((byte*)ConfigET08 + 1152 + i * 20 + 4));
            }
            for (i = 0; i < dataTableGG.Rows.Count && i < 8; i++)
            {
                dataTableGG.Rows[i][1] = new string((sbyte*)((byte*)ConfigET08 + 1792 + i * 11));
                dataTableGG.Rows[i][2] = new string((sbyte*)((byte*)ConfigET08 + 1792 + i * 11 + 3));
            }
        }

        public unsafe void Sec07_MessagingSettingsSAVE()
        {
            StrToConfig(textBox168.Text, (sbyte*)ConfigET08 + 1912, 16);
            StrToConfig(textBox169.Text, (sbyte*)ConfigET08 + 1928, 16);
            StrToConfig(textBox170.Text, (sbyte*)ConfigET08 + 1944, 16);
            StrToConfig(textBox171.Text, (sbyte*)ConfigET08 + 1960, 16);
            StrToConfig(textBox172.Text, (sbyte*)ConfigET08 + 1976, 16);
            int i;
            for (i = 0; i < dataTableXYZ.Rows.Count && i < 32; i++)
            {
                StrToConfig(dataTableXYZ.Rows[i][1].ToString(), (sbyte*)ConfigET08 + i * 36, 5);
                StrToConfig(dataTableXYZ.Rows[i][2].ToString(), (sbyte*)ConfigET08 + i * 36 + 5, 27);
            }
            for (i = 0; i < dataTableCCC.Rows.Count && i < 32; i++)
            {
                StrToConfig(dataTableCCC.Rows[i][1].ToString(), (sbyte*)ConfigET08 + 1152 + i * 20, 4);
                StrToConfig(dataTableCCC.Rows[i][2].ToString(), (sbyte*)ConfigET08 + 1152 + i * 20 + 4, 8);
            }
            for (i = 0; i < dataTableGG.Rows.Count && i < 8; i++)
            {
                StrToConfig(dataTableGG.Rows[i][1].ToString(), (sbyte*)ConfigET08 + 1792 + i * 11, 3);
                StrToConfig(dataTableGG.Rows[i][2].ToString(), (sbyte*)ConfigET08 + 1792 + i * 11 + 3, 8);
            }
        }

        public void Sec07_System()
        {
            // The system parameters sit at the ET08 offsets (1880..1993).
            this.SecET08_SystemParameters();
        }

        public void Sec07_SystemSAVE()
        {
            this.SecET08_SystemParametersSAVE();
        }
    }
}
