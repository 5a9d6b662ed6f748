using System;

namespace NordaVex
{
    /// <summary>
    /// Form1 methods that the existing code calls and that issue #6 writes; until then each
    /// throws NotImplementedException with the title.
    /// </summary>
    public partial class Form1
    {
        public void PrepareAvailLanguages(int connectionId)
        {
            throw new NotImplementedException("Start the program and run its shell: start-up, start page, device pages, display mode, language, help, exit");
        }
    }
}
