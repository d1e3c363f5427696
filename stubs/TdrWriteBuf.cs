// Stand-in for the serialization runtime's writer (namespace tsf4g_tdr_csharp); written from the
// callers in src/ alone. Writes network order (big-endian) in place into the caller's array.
namespace tsf4g_tdr_csharp
{
    public class TdrWriteBuf
    {
        private byte[] buf;
        private int size;
        private int used;

        public TdrWriteBuf(ref byte[] buf, int size)
        {
            this.buf = buf;
            this.size = size;
        }

        public byte[] getBeginPtr() { return buf; }
        public int getUsedSize() { return used; }

        /// <summary>Writes the low n bytes of v, most significant first, at pos; nothing when they do not fit.</summary>
        private TdrError.ErrorType put(ulong v, int n, int pos)
        {
            if (pos < 0 || pos + n > size)
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_WRITE;
            }
            for (int i = n - 1; i >= 0; i--, v >>= 8)
            {
                buf[pos + i] = (byte)v;
            }
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        private TdrError.ErrorType append(ulong v, int n)
        {
            TdrError.ErrorType ret = put(v, n, used);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR)
            {
                used += n;
            }
            return ret;
        }

        public TdrError.ErrorType writeInt8(sbyte v) { return append((byte)v, 1); }
        public TdrError.ErrorType writeUInt8(byte v) { return append(v, 1); }
        public TdrError.ErrorType writeInt16(short v) { return append((ushort)v, 2); }
        public TdrError.ErrorType writeUInt16(ushort v) { return append(v, 2); }
        public TdrError.ErrorType writeInt32(int v) { return append((uint)v, 4); }
        public TdrError.ErrorType writeUInt32(uint v) { return append(v, 4); }
        public TdrError.ErrorType writeUInt64(ulong v) { return append(v, 8); }
        public TdrError.ErrorType writeFloat(float v) { return append((uint)System.BitConverter.SingleToInt32Bits(v), 4); }

        /// <summary>Back-patches a slot at an absolute offset; the cursor stays.</summary>
        public TdrError.ErrorType writeUInt16(ushort v, int pos) { return put(v, 2, pos); }
        public TdrError.ErrorType writeUInt32(uint v, int pos) { return put(v, 4, pos); }

        /// <summary>Writes src[0..n) only; the caller writes the terminator.</summary>
        public TdrError.ErrorType writeCString(byte[] src, int n)
        {
            if (n < 0 || n > src.Length || used + n > size)
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_WRITE;
            }
            System.Array.Copy(src, 0, buf, used, n);
            used += n;
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        /// <summary>Skips n bytes that are back-patched later.</summary>
        public TdrError.ErrorType reserve(int n)
        {
            if (n < 0 || used + n > size)
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_WRITE;
            }
            used += n;
            return TdrError.ErrorType.TDR_NO_ERROR;
        }
    }
}
