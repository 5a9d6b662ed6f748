namespace UDatabase {
    using System;

    internal partial class UDatabaseRecord {

        private int ParseRecord( string data, int mode, int DBstatus, bool AddOn ) {
            throw new NotImplementedException( "Voice messages, user database, device firmware update, and SMS/QR of parameters" );
        }
    }
}
