using System;
using System.Windows.Forms;

namespace NordaVex
{
    /// <summary>
    /// The wireless step's device list actions: button8 pairs the device whose 8-digit
    /// hexadecimal ID is typed in rfidBox (the request RFManagement's Add sends), button10 shows a
    /// device the page already has paired so its names can be set (FinishedAddON value 3). The
    /// device's rfadd answer ends the pairing through RfAddAnswer; AddTimeout ends it as failed
    /// when no answer comes within leftTime seconds.
    /// </summary>
    public partial class QuickStartGuide : Form
    {
        private TextBox rfidBox;

        /// <summary>The typed ID in upper case, or null when it is not 8 hexadecimal digits.</summary>
        private string TypedRfid()
        {
            string rfid = this.rfidBox.Text.Trim().ToUpper();
            uint value;
            if (rfid.Length != 8 || !uint.TryParse(rfid, System.Globalization.NumberStyles.HexNumber, null, out value))
            {
                return null;
            }
            return rfid;
        }

        private void button8_Click(object sender, EventArgs e)
        {
            string rfid = this.TypedRfid();
            if (rfid != null && this.mainObj.AddRemoveRFobject(rfid, Form1.RfTypeOfId(rfid), true))
            {
                this.StartedAddON(rfid, 0);
            }
        }

        private void button10_Click(object sender, EventArgs e)
        {
            string rfid = this.TypedRfid();
            if (rfid != null && this.mainObj.IsRfPaired(rfid))
            {
                this.FinishedAddON(rfid, 3);
            }
        }

        /// <summary>The device answered the pairing request for rfid (ok: it is paired).</summary>
        public void RfAddAnswer(string rfid, bool ok)
        {
            if (this.activeRfid != null && rfid.ToUpper() == this.activeRfid.ToUpper())
            {
                this.FinishedAddON(rfid, ok ? 1 : 0);
            }
        }

        /// <summary>One second of the pairing countdown; at its end the pairing has failed.</summary>
        private void AddTimeout_Tick(object sender, EventArgs e)
        {
            this.leftTime--;
            this.progressBar1.Value = Math.Max(0, this.progressBar1.Maximum - this.leftTime);
            if (this.leftTime <= 0)
            {
                this.FinishedAddON(this.activeRfid, 0);
            }
        }
    }
}
