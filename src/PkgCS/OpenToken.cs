/*
 * Carries one login token, kept as zero-terminated bytes in szToken, through the TDR buffer
 * scheme. The byte-array overloads check the array and size, wrap it in a write or read buffer and
 * call the buffer overloads, which do the work. pack leaves room for a length, writes the text and
 * a zero byte, then fills the length in; unpack reads that length and checks it against the bytes
 * left, the field size and the terminator before accepting the text. load copies a fixed block
 * instead, and visualize prints the token under the label [szToken].
 */
using System;
using tsf4g_tdr_csharp;
namespace PkgCS
{
    /// <summary>
    /// One login token: its text as a zero-terminated string of up to 255 bytes. pack and unpack
    /// carry it with a 4-byte length that counts the terminator; load reads the fixed 256 bytes.
    /// </summary>
    public class OpenToken : tsf4g_csharp_interface
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        /// <summary>
        /// The constructor makes this 256 bytes. pack measures the text with cstrlen, and unpack
        /// checks incoming lengths against this array's own length, so assigning a different array
        /// changes what unpack will accept.
        /// </summary>
        public byte[] szToken;

        public OpenToken()
        {
            szToken = new byte[256];
        }
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }
        /// <summary>
        /// Rejects a null or empty array, or a size beyond the array. buffer and usedSize are
        /// updated only on success, so after a failed pack the caller's values stay as they were.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrWriteBuf destBuf = new TdrWriteBuf(ref buffer,size);
            TdrError.ErrorType iRet = pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return iRet;
        }
        public TdrError.ErrorType  pack(ref TdrWriteBuf destBuf,  uint  cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if((0 == cutVer)||(CURRVERSION<cutVer))
            {
                cutVer = CURRVERSION;
            }
            if(BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // sizePos records where the 4-byte length will go; reserve(4) moves past that slot so
            // the text can be written first and the length filled in at sizePos once it is known.
            int sizePos = destBuf.getUsedSize();
            iRet = destBuf.reserve(4);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // beginPos marks where the text starts, so the length can be taken as the bytes
            // written after it.
            int beginPos = destBuf.getUsedSize();
            int strLen = TdrTypeUtil.cstrlen(szToken);
            // A strLen of 256 or more would leave no room for the terminator in a 256-byte field,
            // so it is refused before any text is written.
            if (strLen >= 256)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            iRet = destBuf.writeCString(szToken, strLen);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // Adds the terminator after the strLen text bytes, so the length computed next
            // includes it.
            iRet = destBuf.writeUInt8((byte)0);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // The length is the bytes written since beginPos, strLen + 1. For the token abc it is
            // 4, and the record takes 8 bytes: the length, then a, b, c and 0. Any earlier return
            // leaves the reserved slot unfilled.
            iRet = destBuf.writeUInt32((uint)(destBuf.getUsedSize() - beginPos), sizePos);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            return iRet;
        }
        /// <summary>
        /// usedSize is set from srcBuf even when the inner unpack fails, so it shows how far
        /// reading got; buffer is never replaced.
        /// </summary>
        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer,size);
            TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return iRet;
        }
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if((0 == cutVer)||(CURRVERSION<cutVer))
            {
                cutVer = CURRVERSION;
            }
            if(BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            uint strSize = 0;
            // Reads the length that pack wrote in front of the text.
            iRet = srcBuf.readUInt32(ref strSize);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // The length is first compared with the bytes left as a long, so a value such as
            // 0xFFFFFFFF is refused here before the (int) casts below could turn it negative.
            if ((long)strSize > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            // The text with its terminator must fit in szToken, 256 bytes as constructed.
            if ((int)strSize > szToken.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            // A length of zero would leave no room for the terminator and would make the strSize -
            // 1 index below out of range.
            if (1 > strSize)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref szToken, (int)strSize);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // At this point szToken holds the bytes just read, and the last of them must be the
            // terminator.
            if (szToken[strSize - 1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // That terminator must also be the first zero. A length of 4 with bytes a, 0, b, 0
            // passes the last-byte test, but cstrlen gives 1 and 1 + 1 is not 4, so the record is
            // refused.
            if (strSize != TdrTypeUtil.cstrlen(szToken) + 1)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            return iRet;
        }
        public TdrError.ErrorType 	load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer,size);
            TdrError.ErrorType iRet = load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return iRet;
        }
        /// <summary>
        /// Copies a fixed 256 bytes into szToken after disableEndian, with no length prefix and no
        /// terminator check, so this layout differs from the one pack writes.
        /// </summary>
        public TdrError.ErrorType 	load(ref TdrReadBuf srcBuf,  uint  cutVer)
        {
            srcBuf.disableEndian();
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if((0 == cutVer)||(CURRVERSION<cutVer))
            {
                cutVer = CURRVERSION;
            }
            if(BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref szToken, 256);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            return iRet;
        }
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return iRet;
        }
        /// <summary>
        /// printString writes szToken under the label [szToken]; the string overload above wraps a
        /// new TdrVisualBuf and returns its text.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szToken]", szToken);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            return iRet;
        }
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if (0 == buffer.GetLength(0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer,size);

            TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
            return iRet;
        }
        /// <summary>
        /// Returns TDR_ERR_HAVE_NOT_SET_SIZEINFO without reading srcBuf.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
    }
}
