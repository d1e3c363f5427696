/*
 * Declares the operations a PkgCS record type must provide to implement it, each returning a
 * TdrError.ErrorType code. Every operation except construct comes as two overloads: one over a
 * plain byte array or string, and one over a TdrWriteBuf, TdrReadBuf or TdrVisualBuf object.
 */
using tsf4g_tdr_csharp;

namespace PkgCS
{
    public interface tsf4g_csharp_interface
    {
        TdrError.ErrorType construct();
        TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer);
        TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer);
        TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer);
        TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer);
        TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer);
        TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer);
        TdrError.ErrorType visualize(ref string buffer, int indent, char separator);
        TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator);
        /// <summary>
        /// Unlike the other byte-array methods, getSizeInfo takes its buffer by value rather than
        /// by ref.
        /// </summary>
        TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo);
        TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo);
    }
}
