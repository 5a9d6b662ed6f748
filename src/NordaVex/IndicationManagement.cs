using System;

namespace NordaVex
{
    /// <summary>
    /// Start page and device header indication; Form1 keeps it in controlsList under key 2.
    /// </summary>
    public class IndicationManagement
    {
        public string HeaderDevFw { get; set; }

        public string HeaderDevName { get; set; }

        public uint HeaderDevState { get; set; }

        public int HeaderRemoteConfig { get; set; }

        public bool HeaderVisible { get; set; }

        public bool SetupAvailability { get; set; }

        public bool ShowRemoteConfig { get; set; }

        public int StarPageRemoteServerState { get; set; }

        public int StarPageRemoteServerType { get; set; }

        public uint StartPageRemoteDevState { get; set; }

        public void RenewRemoteServerState()
        {
            throw new NotImplementedException("Start the program and run its shell: start-up, start page, device pages, display mode, language, help, exit");
        }

        public void RenewTexts(string[] texts)
        {
            throw new NotImplementedException("Start the program and run its shell: start-up, start page, device pages, display mode, language, help, exit");
        }
    }
}
