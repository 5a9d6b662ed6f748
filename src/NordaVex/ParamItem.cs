using System;
using System.Runtime.InteropServices;

namespace NordaVex
{
    /// <summary>
    /// One parameter of the ET083 parameter list: a native copy of its bytes and whether they
    /// changed since they were last set.
    /// </summary>
    public unsafe class ParamItem
    {
        private IntPtr data = IntPtr.Zero;
        private uint dataSize;
        private bool modified;

        /// <summary>An item of size zero bytes, not modified: the device's list gives the sizes.</summary>
        public ParamItem(uint size)
        {
            if (size > 0)
            {
                data = Marshal.AllocHGlobal((IntPtr)(long)size);
                byte* d = (byte*)data.ToPointer();
                for (uint i = 0; i < size; i++)
                {
                    d[i] = 0;
                }
            }
            dataSize = size;
        }

        ~ParamItem()
        {
            if (data != IntPtr.Zero)
            {
                Marshal.FreeHGlobal(data);
                data = IntPtr.Zero;
            }
        }

        /// <summary>
        /// Copies size bytes from src. The item is marked modified when the size or any byte
        /// differs from what it held; setting the same bytes again leaves the mark as it was.
        /// </summary>
        public void setData(void* src, uint size)
        {
            byte* s = (byte*)src;
            bool differs = size != dataSize;
            if (!differs && size > 0)
            {
                byte* old = (byte*)data.ToPointer();
                for (uint i = 0; i < size; i++)
                {
                    if (old[i] != s[i])
                    {
                        differs = true;
                        break;
                    }
                }
            }
            if (!differs)
            {
                return;
            }
            if (size != dataSize)
            {
                if (data != IntPtr.Zero)
                {
                    Marshal.FreeHGlobal(data);
                    data = IntPtr.Zero;
                }
                if (size > 0)
                {
                    data = Marshal.AllocHGlobal((IntPtr)(long)size);
                }
                dataSize = size;
            }
            byte* d = (byte*)data.ToPointer();
            for (uint i = 0; i < size; i++)
            {
                d[i] = s[i];
            }
            modified = true;
        }

        /// <summary>The address of the item's own copy of the bytes (zero while it holds none).</summary>
        public IntPtr getData()
        {
            return data;
        }

        public uint getDataSize()
        {
            return dataSize;
        }

        public bool isModified()
        {
            return modified;
        }

        /// <summary>The bytes held are the device's own again.</summary>
        public void clearModified()
        {
            modified = false;
        }
    }
}
