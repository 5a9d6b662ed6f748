using System;
using System.Collections;
using NordaVex;

namespace UDatabase
{
    /// <summary>
    /// User database of one device type and connection (Form1.DatabaseRecordsList). It works
    /// through the shared Form1 controls handed over in iniList; Visible tells which instance
    /// currently owns them.
    /// </summary>
    public class UDatabaseManagement
    {
        private Form1 MainObj;

        private ArrayList iniList;

        public int DeviceTipas;

        public int ConnectionId;

        public int DBstatus;

        public bool Visible { get; set; }

        public UDatabaseManagement(Form1 obj, int deviceId, int connectionId, ArrayList iniList)
        {
            this.MainObj = obj;
            this.DeviceTipas = deviceId;
            this.ConnectionId = connectionId;
            this.iniList = iniList;
        }

        public void DeleteAllRecords()
        {
            throw new NotImplementedException("Voice messages, user database, device firmware update, and SMS/QR of parameters");
        }

        public void LoadFromFile(string filename)
        {
            throw new NotImplementedException("Voice messages, user database, device firmware update, and SMS/QR of parameters");
        }

        public void ParseMsg(string data, int delay)
        {
            throw new NotImplementedException("Voice messages, user database, device firmware update, and SMS/QR of parameters");
        }
    }
}
