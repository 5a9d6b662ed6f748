using System;

namespace NordaVex
{
    /// <summary>
    /// Form1 methods that the existing code calls and that issue #6 writes; until then each
    /// throws NotImplementedException with the title.
    /// </summary>
    public partial class Form1
    {
        public void SkyriuAtvaizdavimas()
        {
            throw new NotImplementedException("Start the program and run its shell: start-up, start page, device pages, display mode, language, help, exit");
        }

        public void RenewDevIndicationBars()
        {
            throw new NotImplementedException("Start the program and run its shell: start-up, start page, device pages, display mode, language, help, exit");
        }

        public void HideTabsPics()
        {
            throw new NotImplementedException("Start the program and run its shell: start-up, start page, device pages, display mode, language, help, exit");
        }

        public void select_page()
        {
            throw new NotImplementedException("Start the program and run its shell: start-up, start page, device pages, display mode, language, help, exit");
        }

        public void esim210_page()
        {
            throw new NotImplementedException("Start the program and run its shell: start-up, start page, device pages, display mode, language, help, exit");
        }

        public void esim320_page()
        {
            throw new NotImplementedException("Start the program and run its shell: start-up, start page, device pages, display mode, language, help, exit");
        }

        public void esim364_page()
        {
            throw new NotImplementedException("Start the program and run its shell: start-up, start page, device pages, display mode, language, help, exit");
        }

        public void et082_page()
        {
            throw new NotImplementedException("Start the program and run its shell: start-up, start page, device pages, display mode, language, help, exit");
        }

        public void et083_page()
        {
            throw new NotImplementedException("Start the program and run its shell: start-up, start page, device pages, display mode, language, help, exit");
        }

        public void DefaultSettings()
        {
            throw new NotImplementedException("Start the program and run its shell: start-up, start page, device pages, display mode, language, help, exit");
        }

        public void UpdateText()
        {
            throw new NotImplementedException("Start the program and run its shell: start-up, start page, device pages, display mode, language, help, exit");
        }

        public void PradiniaiNustatymai()
        {
            throw new NotImplementedException("Start the program and run its shell: start-up, start page, device pages, display mode, language, help, exit");
        }

        public void CommandMeniu(int deviceType)
        {
            throw new NotImplementedException("Start the program and run its shell: start-up, start page, device pages, display mode, language, help, exit");
        }

        public void SaveConfigAndPrepareForNew(int connectionId, int deviceType)
        {
            throw new NotImplementedException("Start the program and run its shell: start-up, start page, device pages, display mode, language, help, exit");
        }

        public void PrepareAvailLanguages(int connectionId)
        {
            throw new NotImplementedException("Start the program and run its shell: start-up, start page, device pages, display mode, language, help, exit");
        }
    }
}
