using System;

namespace NordaVex
{
    /// <summary>
    /// Form1 methods that the existing code calls and that issue #13 writes; until then each
    /// throws NotImplementedException with the title.
    /// </summary>
    public partial class Form1
    {
        public void RequestDiagnosticAssocTree()
        {
            throw new NotImplementedException("Device tools: set the clock, device info, diagnostics, event log");
        }

        public void ShowDiagnosticWindow()
        {
            throw new NotImplementedException("Device tools: set the clock, device info, diagnostics, event log");
        }
    }
}
