/*
 * Holds an 11-byte native parameter block tied to an RFID string. LoadParams and SaveParams copy
 * the whole block from or to a caller buffer, while the accessors touch single bytes at offsets 0
 * and 1. Dispose frees the block, after which no accessor may be used.
 */
using System;

namespace NordaVex
{
    public class ewd2Record : IDisposable
    {
        private string rfid;
        public unsafe string ID { get { return rfid; } }

        /// <summary>
        /// Every accessor dereferences this pointer, so it stays valid only until Dispose.
        /// </summary>
        private unsafe EWD2cfg* paramsStruct;
        private int version;
        public int Version { get { return version; } set { version = value; } }

        public unsafe ewd2Record(string rfid)
        {
            this.rfid = rfid;

            paramsStruct = (EWD2cfg*)Module1.@new(11);
            // Stays -1 until a caller sets Version; loading bytes never changes it.
            version = -1;
        }

        private unsafe void FreeParams()
        {
            // Nulling after Free makes a repeat Dispose a no-op rather than a double free.
            if (paramsStruct != null)
            {
                Module1.Free(paramsStruct);
                paramsStruct = null;
            }
        }

        public unsafe void LoadParams(byte* buffer)
        {
            // buffer needs at least 11 readable bytes; this overwrites any bytes set through
            // setSensSel or setZone2Type.
            Module1.memcpy(paramsStruct, buffer, 11);
        }

        public unsafe void setSensSel(byte sensSel)
        {
            *((byte*)paramsStruct + 1) = sensSel;
        }

        /// <summary>Byte offset 0: the type of the sensor's second zone (0 = not used).</summary>
        public unsafe byte Zone2Type { get { return *(byte*)paramsStruct; } }

        public unsafe byte SensSel { get { return *((byte*)paramsStruct + 1); } }

        public unsafe void setZone2Type(byte type)
        {
            *(byte*)paramsStruct = type;
        }

        /// <summary>Copies the 11 bytes back to buffer.</summary>
        public unsafe void SaveParams(byte* buffer)
        {
            Module1.memcpy(buffer, paramsStruct, 11);
        }

        #region IDisposable Support
        [System.Runtime.InteropServices.ComVisibleAttribute(false)]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                FreeParams();
            }
        }

        [System.Runtime.InteropServices.ComVisibleAttribute(false)]
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
