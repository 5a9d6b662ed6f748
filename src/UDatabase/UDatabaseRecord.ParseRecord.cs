namespace UDatabase {
    using System;
    using System.Runtime.InteropServices;

    internal partial class UDatabaseRecord {

        /// <summary>
        /// Takes one whole record (104 hex characters) whose byte 48 is the crc8 of bytes 0..47, as the
        /// device sends it and the database file keeps it. Returns 1 (send again) for bad hex or a wrong
        /// crc, 2 when taken: into the pending copy, and when it is not an add-on also into the record
        /// itself, so it is not pending. mode and DBstatus tell where it came from and are not needed here.
        /// </summary>
        private int ParseRecord( string data, int mode, int DBstatus, bool AddOn ) {
            byte[] bytes = new byte[ RecordSize ];
            for( int i = 0; i < RecordSize; i++ ) {
                if( !byte.TryParse( data.Substring( i * 2, 2 ), System.Globalization.NumberStyles.HexNumber, null, out bytes[ i ] ) ) {
                    return 1;
                }
            }
            unsafe {
                fixed( byte * p = bytes ) {
                    if( AudioManagement.AudioCenter.crc8( p, 48 ) != bytes[ 48 ] ) {
                        return 1;
                    }
                }
                Marshal.Copy( bytes, 0, ( IntPtr ) this.pending_dbRecord, ( int ) RecordSize );
                if( AddOn ) {
                    this.pendingState = true;
                } else {
                    this.ConfirmPendingChanges( );
                }
            }
            return 2;
        }
    }
}
