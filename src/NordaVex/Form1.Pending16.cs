using System;

namespace NordaVex
{
    /// <summary>
    /// Form1 methods that the existing code calls and that issue #16 writes; until then each
    /// throws NotImplementedException with the title.
    /// </summary>
    public partial class Form1
    {
        public void TextFromFile_e4()
        {
            throw new NotImplementedException("The ESIM4 (17) and ESIM022 (18) device windows");
        }

        public void TextFromFile_022()
        {
            throw new NotImplementedException("The ESIM4 (17) and ESIM022 (18) device windows");
        }
    }
}
