// Stand-in for the serialization runtime's error codes (namespace tsf4g_tdr_csharp), which no
// registry serves; written from the callers in src/ alone. TDR_NO_ERROR is 0, as the callers test.
namespace tsf4g_tdr_csharp
{
    public class TdrError
    {
        public enum ErrorType
        {
            TDR_NO_ERROR = 0,
            TDR_ERR_INVALID_BUFFER_PARAMETER,
            TDR_ERR_CUTVER_TOO_SMALL,
            TDR_ERR_STR_LEN_TOO_BIG,
            TDR_ERR_STR_LEN_CONFLICT,
            TDR_ERR_STR_LEN_TOO_SMALL,
            TDR_ERR_HAVE_NOT_SET_SIZEINFO,
            TDR_ERR_SHORT_BUF_FOR_READ,
            TDR_ERR_SHORT_BUF_FOR_WRITE,
            TDR_ERR_REFER_SURPASS_COUNT,
            TDR_ERR_MINUS_REFER_VALUE,
            TDR_ERR_ARG_IS_NULL,
        }
    }

    public static class TdrSize
    {
        public const int sizeof_uint32 = 4;
        public const int TDR_UINT32_SIZE = 4;
    }

    public static class TdrTypeUtil
    {
        /// <summary>The number of bytes before the first 0, or the whole length when there is none.</summary>
        public static int cstrlen(byte[] s)
        {
            int n = System.Array.IndexOf(s, (byte)0);
            return n < 0 ? s.Length : n;
        }
    }
}
