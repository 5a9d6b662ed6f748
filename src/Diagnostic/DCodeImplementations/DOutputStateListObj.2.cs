using System;

namespace Diagnostic.DCodeImplementations
{
    public partial class DOutputStateListObj
    {
        private void button_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException("Device tools: set the clock, device info, diagnostics, event log");
        }
    }
}
