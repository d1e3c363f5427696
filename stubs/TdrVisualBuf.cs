// Stand-in for the serialization runtime's text dump (namespace tsf4g_tdr_csharp); written from the
// callers in src/ alone. A line is: indent spaces, the bracketed name, ": ", the value, the separator.
namespace tsf4g_tdr_csharp
{
    public class TdrVisualBuf
    {
        private System.Text.StringBuilder text = new System.Text.StringBuilder();

        public string getVisualBuf() { return text.ToString(); }

        public TdrError.ErrorType sprintf(string format, params object[] args)
        {
            text.AppendFormat(format, args);
            return TdrError.ErrorType.TDR_NO_ERROR;
        }
    }

    public static class TdrBufUtil
    {
        private static TdrError.ErrorType head(ref TdrVisualBuf buf, int indent, string name)
        {
            return buf.sprintf("{0}{1}", new string(' ', System.Math.Max(indent, 0)), name);
        }

        public static TdrError.ErrorType printVariable(ref TdrVisualBuf buf, int indent, char separator, string name, string format, params object[] args)
        {
            head(ref buf, indent, name);
            buf.sprintf(": ");
            buf.sprintf(format, args);
            return buf.sprintf("{0}", separator);
        }

        /// <summary>The header line of a nested record.</summary>
        public static TdrError.ErrorType printVariable(ref TdrVisualBuf buf, int indent, char separator, string name, bool withSeparator)
        {
            head(ref buf, indent, name);
            return withSeparator ? buf.sprintf("{0}", separator) : TdrError.ErrorType.TDR_NO_ERROR;
        }

        /// <summary>The header line of an array element.</summary>
        public static TdrError.ErrorType printVariable(ref TdrVisualBuf buf, int indent, char separator, string name, int index, bool withSeparator)
        {
            return printVariable(ref buf, indent, separator, name + "[" + index + "]", withSeparator);
        }

        public static TdrError.ErrorType printString(ref TdrVisualBuf buf, int indent, char separator, string name, byte[] s)
        {
            return printVariable(ref buf, indent, separator, name, "{0}", System.Text.Encoding.UTF8.GetString(s, 0, TdrTypeUtil.cstrlen(s)));
        }

        public static TdrError.ErrorType printString(ref TdrVisualBuf buf, int indent, char separator, string name, int index, byte[] s)
        {
            return printString(ref buf, indent, separator, name + "[" + index + "]", s);
        }

        /// <summary>Starts an array line; the caller appends the values and the separator.</summary>
        public static TdrError.ErrorType printArray(ref TdrVisualBuf buf, int indent, char separator, string name, long count)
        {
            head(ref buf, indent, name);
            return buf.sprintf("[{0}]:", count);
        }
    }
}
