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

        /// <summary>
        /// Minimal version written for issue #7 (issue #6 owns it): the status bar shows whether the
        /// USB device (page 0) is connected, and its model and firmware.
        /// </summary>
        public unsafe void RenewDevIndicationBars()
        {
            byte* record = (byte*)buf99 + 163956;
            if (*(int*)record == 1)
            {
                toolStripStatusLabel5.Text = (Connected_str ?? "").ToUpper();
                toolStripStatusLabel9.Text = DeviceModelName(record[4]) + " " + firmware_str + new string((sbyte*)(record + 12));
            }
            else
            {
                toolStripStatusLabel5.Text = (notConnected_str ?? "").ToUpper();
                toolStripStatusLabel9.Text = "";
            }
        }

        private string DeviceModelName(int model)
        {
            switch (model)
            {
                case 5: return ET07_str;
                case 6: return EPIR_str;
                case 7: return ESIM264_str;
                case 8: return ET08_str;
                case 9: return ESIM251_str;
                case 10: return ESIM110_str;
                case 12: return ESIM252_str;
                case 13: return ESIM120_str;
                case 14: return ESIM364_str;
                case 15: return ET082_str;
                case 16: return EPIRW_str;
                case 17: return ESIM4_str;
                case 18: return ESIM022_str;
                case 19: return EPIR3_str;
                case 21: return ESIM320_str;
                case 22: return ET083_str;
            }
            return "";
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
