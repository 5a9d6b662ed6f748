using System;

namespace NordaVex
{
    /// <summary>
    /// Form1 methods that the existing code calls and that issue #17 writes; until then each
    /// throws NotImplementedException with the title.
    /// </summary>
    public partial class Form1
    {
        public System.Collections.ArrayList GetKeypadPasswords()
        {
            throw new NotImplementedException("The Quick Start Guide wizard");
        }

        public void SetKeypadPasswords(System.Collections.ArrayList passwords)
        {
            throw new NotImplementedException("The Quick Start Guide wizard");
        }
    }
}
