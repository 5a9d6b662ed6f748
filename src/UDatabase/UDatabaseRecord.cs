/*
 * Keeps one fixed-size record in two native buffers: a committed copy and a pending copy that
 * starts out identical to it. ParseIncomingMsg collects text chunks of a message and, after the
 * last one, hands the joined text to ParseRecord. ConfirmPendingChanges copies the pending buffer
 * over the committed one and refreshes crc. Dispose must be called to release both buffers.
 */
namespace UDatabase {
    using System;
    using NordaVex;
    using System.Collections;
    using System.Runtime.InteropServices;

    internal partial class UDatabaseRecord : IDisposable {

        private const uint RecordSize = 52;
        
        /// <summary>
        /// Both buffers get the same initial bytes: all zero, then -1 in the ints at byte offsets
        /// 36, 40 and 44, and 1 at byte 31.
        /// </summary>
        internal UDatabaseRecord( NordaVex.Form1 obj, int index ) {//constructor
            this.MainObj = obj;
            this.RecordIndex = index;
            this.pendingState = false;
            unsafe {
                // Both buffers are native and released only through FreeRecords, so every instance must be
                // disposed or the memory stays allocated.
                this.dbRecord = (sRecordUserInfo_v2 *) Module1.@new( RecordSize );
                this.pending_dbRecord = (sRecordUserInfo_v2 *) Module1.@new( RecordSize );
                Module1.memset( (void *) this.dbRecord, 0, RecordSize );
                *( int * ) ( ( byte * ) this.dbRecord + 36 ) = -1;
                *( int * ) ( ( byte * ) this.dbRecord + 40 ) = -1;
                *( int * ) ( ( byte * ) this.dbRecord + 44 ) = -1;
                *( sbyte * ) ( ( byte * ) this.dbRecord + 31 ) = 1;
                Module1.memset( (void *) this.pending_dbRecord, 0, RecordSize );
                *( int * ) ( ( byte * ) this.pending_dbRecord + 36 ) = -1;
                *( int * ) ( ( byte * ) this.pending_dbRecord + 40 ) = -1;
                *( int * ) ( ( byte * ) this.pending_dbRecord + 44 ) = -1;
                *( sbyte * ) ( ( byte * ) this.pending_dbRecord + 31 ) = 1;
            }
            // Holds text chunks across calls to ParseIncomingMsg until the final chunk of a
            // message arrives.
            this.buf = new ArrayList( );
        }

        //destructor
       unsafe private void FreeRecords() {
            // Each pointer is set to null after it is freed, so a second Dispose does not free the
            // same memory again.
            if( this.dbRecord != null ) {
                Module1.Free( this.dbRecord );
                this.dbRecord = null;
            }
            if( this.pending_dbRecord != null ) {
                Module1.Free( this.pending_dbRecord );
                this.pending_dbRecord = null;
            }
        }

        public int ParseIncomingMsg( string data, int offset, int maxLen, int mode, int DBstatus, bool AddOn  ) {

            // A chunk is final when offset + 16 reaches maxLen. For example, with maxLen 52 an
            // offset of 36 is final, and the joined text must then be exactly 104 characters. An
            // offset of 20 is only stored, and the method returns 0.
            if( (offset + 16 >= maxLen )  ) {
                this.buf.Add( data );
                string s = "";
                for( int i = 0; i < this.buf.Count; i++ ) {
                    string s1 = ( string ) this.buf[ i ];
                    s = s + s1.Replace( "\r\n", "" );
                 }
                // The buffer is cleared whether or not the length matches, so a message of the
                // wrong length is dropped and 1 is returned.
                this.buf.Clear( );
                if( ( s.Length == ( maxLen ) * 2 )  ) {
                    return this.ParseRecord( s, mode, DBstatus, AddOn );
                }
                return 1;
            }
            this.buf.Add( data );
            return 0;
        }

        unsafe public void ConfirmPendingChanges( ) {
                Module1.memcpy( ( void * ) this.dbRecord , ( void *) this.pending_dbRecord  , RecordSize );
                // The CRC covers only bytes 0 to 47, leaving out the last 4 of the 52 bytes.
                this.crc = AudioManagement.AudioCenter.crc8( ( byte * ) dbRecord , 48)  ; //recalculate crc
                this.pendingState = false;
            }

        // Properties
        public int Index {
            get {
                return this.RecordIndex;
            }
            set {
                this.RecordIndex = value;
            }
        }

        // Properties
        public bool IsPending {
            // Marshals the flag as a single byte.
            [return: MarshalAs( UnmanagedType.U1 )]
            get {
                return this.pendingState;
            }
            [param: MarshalAs( UnmanagedType.U1 )]
            set {
                this.pendingState = value;
            }
        }

       
        /// <summary>
        /// With disposing false nothing is freed.
        /// </summary>
        protected virtual void Dispose( bool disposing ) {
                if( disposing ) {
                    this.FreeRecords( );
                }
            }
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
            }
        //Fields
        private NordaVex.Form1 MainObj;
        private int RecordIndex;
        private bool pendingState;
        private ArrayList buf;
    	public byte crc;
        /// <summary>
        /// crc describes dbRecord, and ConfirmPendingChanges copies pending_dbRecord into it.
        /// </summary>
        unsafe public sRecordUserInfo_v2 * dbRecord;
        unsafe public sRecordUserInfo_v2 * pending_dbRecord;
    }
}
