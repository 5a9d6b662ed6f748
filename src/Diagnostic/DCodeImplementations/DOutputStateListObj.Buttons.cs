using System;
using System.Windows.Forms;

namespace Diagnostic.DCodeImplementations
{
    public partial class DOutputStateListObj
    {
        /// <summary>
        /// An output's button turns it the other way: "Turn OFF" (DiagnosticStrings[56]) on an
        /// output that is on, "Turn ON" (55) on one that is off. The device answers with the new states.
        /// </summary>
        private void button_Click(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            int index = this.ButtonList.IndexOf(button);
            button.Enabled = false;
            MainObj.SetDiagnosticOutput(connectionId, diagCode, index, button.Text == NordaVex.Form1.DiagnosticStrings[55]);
        }
    }
}
