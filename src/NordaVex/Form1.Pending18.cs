using System;

namespace NordaVex
{
    /// <summary>
    /// Form1 methods that the existing code calls and that issue #18 writes; until then each
    /// throws NotImplementedException with the title.
    /// </summary>
    public partial class Form1
    {
        public void RunUpdateCheck()
        {
            throw new NotImplementedException("Software update, and the manager panel behind its licence check");
        }
    }
}
