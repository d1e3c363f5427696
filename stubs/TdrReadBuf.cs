// Stand-in for the serialization runtime's reader (namespace tsf4g_tdr_csharp); written from the
// callers in src/ alone. Reads network order (big-endian) until disableEndian(), host order
// (little-endian) after it, for the rest of this buffer's reads.
namespace tsf4g_tdr_csharp
{
    public class TdrReadBuf
    {
        private byte[] buf;
        private int size;
        private int used;
        private bool bigEndian = true;

        public TdrReadBuf(ref byte[] buf, int size)
        {
            this.buf = buf;
            this.size = size;
        }

        public void disableEndian() { bigEndian = false; }
        public byte[] getBeginPtr() { return buf; }
        public int getUsedSize() { return used; }
        public int getLeftSize() { return size - used; }

        /// <summary>Reads n bytes at pos in this buffer's byte order; false when they do not fit.</summary>
        private bool get(int n, int pos, out ulong v)
        {
            v = 0;
            if (pos < 0 || pos + n > size)
            {
                return false;
            }
            for (int i = 0; i < n; i++)
            {
                v = (v << 8) | buf[pos + (bigEndian ? i : n - 1 - i)];
            }
            return true;
        }

        private bool next(int n, out ulong v)
        {
            if (!get(n, used, out v))
            {
                return false;
            }
            used += n;
            return true;
        }

        private const TdrError.ErrorType OK = TdrError.ErrorType.TDR_NO_ERROR;
        private const TdrError.ErrorType SHORT = TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;

        public TdrError.ErrorType readInt8(ref sbyte dst) { ulong v; if (!next(1, out v)) return SHORT; dst = (sbyte)v; return OK; }
        public TdrError.ErrorType readUInt8(ref byte dst) { ulong v; if (!next(1, out v)) return SHORT; dst = (byte)v; return OK; }
        public TdrError.ErrorType readInt16(ref short dst) { ulong v; if (!next(2, out v)) return SHORT; dst = (short)v; return OK; }
        public TdrError.ErrorType readUInt16(ref ushort dst) { ulong v; if (!next(2, out v)) return SHORT; dst = (ushort)v; return OK; }
        public TdrError.ErrorType readInt32(ref int dst) { ulong v; if (!next(4, out v)) return SHORT; dst = (int)v; return OK; }
        public TdrError.ErrorType readUInt32(ref uint dst) { ulong v; if (!next(4, out v)) return SHORT; dst = (uint)v; return OK; }
        public TdrError.ErrorType readUInt64(ref ulong dst) { ulong v; if (!next(8, out v)) return SHORT; dst = v; return OK; }
        public TdrError.ErrorType readFloat(ref float dst) { ulong v; if (!next(4, out v)) return SHORT; dst = System.BitConverter.Int32BitsToSingle((int)v); return OK; }

        /// <summary>Peeks at an absolute offset; the cursor stays.</summary>
        public TdrError.ErrorType readUInt16(ref ushort dst, int pos) { ulong v; if (!get(2, pos, out v)) return SHORT; dst = (ushort)v; return OK; }
        public TdrError.ErrorType readUInt32(ref uint dst, int pos) { ulong v; if (!get(4, pos, out v)) return SHORT; dst = (uint)v; return OK; }

        /// <summary>Copies exactly n raw bytes into dst[0..n); it does not stop at a 0.</summary>
        public TdrError.ErrorType readCString(ref byte[] dst, int n)
        {
            if (n < 0 || n > getLeftSize() || n > dst.Length)
            {
                return SHORT;
            }
            System.Array.Copy(buf, used, dst, 0, n);
            used += n;
            return OK;
        }
    }
}
