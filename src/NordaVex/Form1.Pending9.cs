using System;

namespace NordaVex
{
    /// <summary>
    /// Form1 methods that the existing code calls and that issue #9 writes; until then each
    /// throws NotImplementedException with the title.
    /// </summary>
    public partial class Form1
    {














        public void RF_modul_save()
        {
            throw new NotImplementedException("Read and write the configuration of the ESIM models over USB: 262 (2), 151 (3), 010 (4), 264 (7), 251 (9), 110 (10), 252 (12), 120 \"210\" (13), 364 (14), 320 (21)");
        }

        public void SaveRFinfo()
        {
            throw new NotImplementedException("Read and write the configuration of the ESIM models over USB: 262 (2), 151 (3), 010 (4), 264 (7), 251 (9), 110 (10), 252 (12), 120 \"210\" (13), 364 (14), 320 (21)");
        }

        public void ShowSchedulersInfo110(int scheduler)
        {
            throw new NotImplementedException("Read and write the configuration of the ESIM models over USB: 262 (2), 151 (3), 010 (4), 264 (7), 251 (9), 110 (10), 252 (12), 120 \"210\" (13), 364 (14), 320 (21)");
        }
    }
}
