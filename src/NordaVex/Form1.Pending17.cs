using System;

namespace NordaVex
{
    /// <summary>
    /// Form1 methods that the existing code calls and that issue #17 writes; until then each
    /// throws NotImplementedException with the title.
    /// </summary>
    public partial class Form1
    {
        public void RunWizardNew(bool fromStart)
        {
            throw new NotImplementedException("The Quick Start Guide wizard");
        }

        public string GetZoneNameForRf(string rfid, int index)
        {
            throw new NotImplementedException("The Quick Start Guide wizard");
        }

        public string GetOutputNameForRf(string rfid, int index)
        {
            throw new NotImplementedException("The Quick Start Guide wizard");
        }

        public void SetZoneNameForRf(string rfid, int index, string name)
        {
            throw new NotImplementedException("The Quick Start Guide wizard");
        }

        public void SetOutputNameForRf(string rfid, int index, string name)
        {
            throw new NotImplementedException("The Quick Start Guide wizard");
        }

        public int GetZoneType(string rfid, int index)
        {
            throw new NotImplementedException("The Quick Start Guide wizard");
        }

        public void SetZoneType(string rfid, int index, int type)
        {
            throw new NotImplementedException("The Quick Start Guide wizard");
        }

        public System.Collections.ArrayList GetKeypadPasswords()
        {
            throw new NotImplementedException("The Quick Start Guide wizard");
        }

        public void SetKeypadPasswords(System.Collections.ArrayList passwords)
        {
            throw new NotImplementedException("The Quick Start Guide wizard");
        }

        public System.Collections.Generic.Dictionary<string, object> GetEpirBasicParams()
        {
            throw new NotImplementedException("The Quick Start Guide wizard");
        }
    }
}
