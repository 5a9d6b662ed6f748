using System;
using System.Runtime.InteropServices;

namespace NordaVex
{
    /// <summary>
    /// C-runtime-like helpers over native memory, the parsers of the diagnostic answers and the
    /// program-wide state the device pages share.
    /// </summary>
    public static unsafe class Module1
    {
        /// <summary>
        /// Type tags of the fields of a diagnostic answer (the byte before each value).
        /// </summary>
        public enum ParameterTypes : sbyte
        {
            TypeOfBoolean = 1,
            TypeOfUInteger = 2
        }

        // The shared device buffer; Form1's constructor points it at the block it allocates.
        public static buffer* buf99;

        public static int ComPort;
        public static int AutoCheck;
        public static int FlOpenDiagWindow;
        public static int StartingCtool;

        // The one setting of the 262 management page whose offset in Config264 no fill gives;
        // Sec262_ManagementSAVE writes the others into the block.
        public static uint Z1_TimeIn_262;

        #region Memory

        /// <summary>Allocates a zeroed native block of size bytes.</summary>
        public static void* @new(uint size)
        {
            IntPtr block = Marshal.AllocHGlobal((IntPtr)(long)(size == 0 ? 1u : size));
            byte* p = (byte*)block.ToPointer();
            for (uint i = 0; i < size; i++)
            {
                p[i] = 0;
            }
            return p;
        }

        public static void* @new(int size)
        {
            return @new((uint)(size < 0 ? 0 : size));
        }

        /// <summary>Frees a block from @new; a null pointer is ignored.</summary>
        public static void Free(void* p)
        {
            if (p != null)
            {
                Marshal.FreeHGlobal((IntPtr)p);
            }
        }

        public static void memcpy(void* dst, void* src, uint n)
        {
            byte* d = (byte*)dst;
            byte* s = (byte*)src;
            if (d == s || n == 0)
            {
                return;
            }
            if (d < s || d >= s + n)
            {
                for (uint i = 0; i < n; i++)
                {
                    d[i] = s[i];
                }
            }
            else
            {
                for (uint i = n; i > 0; i--)
                {
                    d[i - 1] = s[i - 1];
                }
            }
        }

        public static void memcpy(void* dst, void* src, int n)
        {
            memcpy(dst, src, (uint)(n < 0 ? 0 : n));
        }

        public static void memset(void* p, int v, uint n)
        {
            byte* d = (byte*)p;
            byte b = (byte)v;
            for (uint i = 0; i < n; i++)
            {
                d[i] = b;
            }
        }

        public static void memset(void* p, int v, int n)
        {
            memset(p, v, (uint)(n < 0 ? 0 : n));
        }

        #endregion

        #region Strings

        public static void strcpy(void* dst, void* src)
        {
            byte* d = (byte*)dst;
            byte* s = (byte*)src;
            while ((*d++ = *s++) != 0)
            {
            }
        }

        /// <summary>Copies at most n bytes; when src is shorter the rest is filled with NULs.</summary>
        public static void strncpy(void* dst, void* src, uint n)
        {
            byte* d = (byte*)dst;
            byte* s = (byte*)src;
            uint i = 0;
            for (; i < n && s[i] != 0; i++)
            {
                d[i] = s[i];
            }
            for (; i < n; i++)
            {
                d[i] = 0;
            }
        }

        public static void strncpy(void* dst, void* src, int n)
        {
            strncpy(dst, src, (uint)(n < 0 ? 0 : n));
        }

        public static uint strlen(void* s)
        {
            byte* p = (byte*)s;
            uint n = 0;
            while (p[n] != 0)
            {
                n++;
            }
            return n;
        }

        public static uint wcslen(char* s)
        {
            uint n = 0;
            while (s[n] != '\0')
            {
                n++;
            }
            return n;
        }

        private static bool IsSpace(byte c)
        {
            return c == (byte)' ' || (c >= 9 && c <= 13);
        }

        /// <summary>C atoi: leading white space, an optional sign, then decimal digits.</summary>
        public static int atoi(void* s)
        {
            byte* p = (byte*)s;
            if (p == null)
            {
                return 0;
            }
            while (IsSpace(*p))
            {
                p++;
            }
            bool negative = false;
            if (*p == (byte)'-' || *p == (byte)'+')
            {
                negative = *p == (byte)'-';
                p++;
            }
            int value = 0;
            while (*p >= (byte)'0' && *p <= (byte)'9')
            {
                value = unchecked(value * 10 + (*p - (byte)'0'));
                p++;
            }
            return negative ? unchecked(-value) : value;
        }

        /// <summary>
        /// C strtod: leading white space, then the longest decimal number (sign, digits, point,
        /// exponent; "inf"/"nan" too). *endptr, when endptr is not null, gets the first byte not
        /// used, or s itself when no number was found.
        /// </summary>
        public static double strtod(sbyte* s, sbyte** endptr)
        {
            byte* start = (byte*)s;
            byte* p = start;
            double result = 0.0;
            byte* end = start;
            if (p != null)
            {
                while (IsSpace(*p))
                {
                    p++;
                }
                byte* numStart = p;
                if (*p == (byte)'+' || *p == (byte)'-')
                {
                    p++;
                }
                byte* q = p;
                int digits = 0;
                while (*q >= (byte)'0' && *q <= (byte)'9')
                {
                    q++;
                    digits++;
                }
                if (*q == (byte)'.')
                {
                    q++;
                    while (*q >= (byte)'0' && *q <= (byte)'9')
                    {
                        q++;
                        digits++;
                    }
                }
                if (digits > 0)
                {
                    if (*q == (byte)'e' || *q == (byte)'E')
                    {
                        byte* e = q + 1;
                        if (*e == (byte)'+' || *e == (byte)'-')
                        {
                            e++;
                        }
                        if (*e >= (byte)'0' && *e <= (byte)'9')
                        {
                            while (*e >= (byte)'0' && *e <= (byte)'9')
                            {
                                e++;
                            }
                            q = e;
                        }
                    }
                    string text = new string((sbyte*)numStart, 0, (int)(q - numStart));
                    double parsed;
                    if (double.TryParse(text, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out parsed))
                    {
                        result = parsed;
                        end = q;
                    }
                }
                else
                {
                    string rest = new string((sbyte*)p, 0, LengthUpTo(p, 3)).ToLowerInvariant();
                    if (rest == "inf" || rest == "nan")
                    {
                        bool negative = *numStart == (byte)'-';
                        result = rest == "nan" ? double.NaN : (negative ? double.NegativeInfinity : double.PositiveInfinity);
                        end = p + 3;
                    }
                }
            }
            if (endptr != null)
            {
                *endptr = (sbyte*)end;
            }
            return result;
        }

        private static int LengthUpTo(byte* p, int max)
        {
            int n = 0;
            while (n < max && p[n] != 0)
            {
                n++;
            }
            return n;
        }

        #endregion

        #region Diagnostic answers

        // An answer is a 2-byte field count (little-endian), then per field a type tag byte and
        // the value: a 1-byte boolean (tag 1), a 4-byte unsigned integer (tag 2) or a 4-byte
        // float (tag 9), all little-endian. The callers step over the tag themselves and pass
        // the address of the value.

        /// <summary>The field count at the start of an answer.</summary>
        public static int ParseLen(sbyte* buffer)
        {
            byte* p = (byte*)buffer;
            return p[0] | (p[1] << 8);
        }

        public static uint ParseInt(sbyte* buffer)
        {
            byte* p = (byte*)buffer;
            return (uint)(p[0] | (p[1] << 8) | (p[2] << 16) | (p[3] << 24));
        }

        public static sbyte ParseBoolean(sbyte* buffer)
        {
            return *buffer;
        }

        public static float ParseFloat(sbyte* buffer)
        {
            uint bits = ParseInt(buffer);
            return *(float*)&bits;
        }

        #endregion
    }
}
