/*
 * Carries a table of links, one slot per CfgUrlType value, through the TDR buffer scheme. The
 * byte-array overloads check the array and size, wrap it and call the buffer overloads. Those loop
 * over every slot in index order. pack gives each slot a length written after its text and
 * terminator. unpack reads each slot's length and checks it against the bytes left, the slot size
 * and the terminator. load reads fixed 256-byte blocks. An error stops the loop at once, so slots
 * before it are already written or read and later slots are untouched. visualize prints each slot
 * with its index.
 */
using System;
using tsf4g_tdr_csharp;
namespace PkgCS
{
    /// <summary>
    /// The configured links, one per CfgUrlType value (UT_TYPES_COUNT of them), each a
    /// zero-terminated string of up to 255 bytes. pack and unpack carry each with a 4-byte length
    /// that counts the terminator; load reads the fixed 256 bytes of each.
    /// </summary>
    public class UrlList : tsf4g_csharp_interface
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        /// <summary>
        /// Indexed by the integer value of CfgUrlType. Every loop runs to UT_TYPES_COUNT, so the
        /// outer array must keep at least that many entries. unpack checks each incoming length
        /// against its own slot's length.
        /// </summary>
        public byte[][] aszUrl;

        /// <summary>
        /// Allocates every slot at 256 bytes up front, so pack, unpack and load can index aszUrl[i]
        /// directly.
        /// </summary>
        public UrlList()
        {
            aszUrl = new byte[(int)CfgUrlType.UT_TYPES_COUNT][];
            for (int i = 0; i < (int)CfgUrlType.UT_TYPES_COUNT; i++)
            {
                aszUrl[i] = new byte[256];
            }
        }
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }
        /// <summary>
        /// A null or empty array, or a size past its end, is rejected before any buffer is built.
        /// buffer and usedSize are replaced only when every slot packs without error.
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
            // Slots go out back to back, each as a length, its text and a zero byte. For two slots
            // holding abc and nothing, the output is 4, a, b, c, 0 and then 1, 0: 13 bytes in all.
            for (int i = 0; i < (int)CfgUrlType.UT_TYPES_COUNT; i++)
            {
                // sizePos saves where this slot's length goes; reserve(4) skips that space so the
                // text can go first.
                int sizePos = destBuf.getUsedSize();
                iRet = destBuf.reserve(4);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                int beginPos = destBuf.getUsedSize();
                int strLen = TdrTypeUtil.cstrlen(aszUrl[i]);
                // A slot with 256 or more bytes before its first zero cannot hold a terminator in
                // 256 bytes and stops the whole pack.
                if (strLen >= 256)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
                iRet = destBuf.writeCString(aszUrl[i], strLen);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                // Adds the terminator, so the length taken from beginPos is strLen + 1.
                iRet = destBuf.writeUInt8((byte)0);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                // Fills in this slot's reserved length. Any earlier return leaves that slot's
                // length unwritten and all later slots out.
                iRet = destBuf.writeUInt32((uint)(destBuf.getUsedSize() - beginPos), sizePos);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }

            return iRet;
        }
        /// <summary>
        /// usedSize reflects how far reading got even on failure; slots read before the error keep
        /// their new text.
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
            // Each slot is read from its own length prefix, in the same order pack wrote them.
            for (int i = 0; i < (int)CfgUrlType.UT_TYPES_COUNT; i++)
            {
                uint strSize = 0;
                iRet = srcBuf.readUInt32(ref strSize);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                // The bytes-left test runs before the int casts, so a length such as 0xFFFFFFFF is
                // refused before a cast could make it negative.
                if ((long)strSize > srcBuf.getLeftSize())
                {
                    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                }
                // The slot's own length is the cap, 256 bytes for a slot made by the constructor.
                if ((int)strSize > aszUrl[i].GetLength(0))
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
                // Zero is refused because there would be no terminator and strSize - 1 would index
                // before the slot.
                if (1 > strSize)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                }
                iRet = srcBuf.readCString(ref aszUrl[i], (int)strSize);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                // The last byte read into the slot must be 0.
                if (aszUrl[i][strSize - 1] != 0)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
                // It must also be the first 0: a length of 3 with bytes x, 0, 0 gives a cstrlen of
                // 1, and 1 + 1 is not 3, so the record is refused.
                if (strSize != TdrTypeUtil.cstrlen(aszUrl[i]) + 1)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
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
            // Reads UT_TYPES_COUNT fixed blocks of 256 bytes each, with no length prefixes or
            // terminator checks. This is a different layout from the one pack writes.
            for (int i = 0; i < (int)CfgUrlType.UT_TYPES_COUNT; i++)
            {
                iRet = srcBuf.readCString(ref aszUrl[i], 256);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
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
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // Passing i lets printString label each line with the slot's index; the first failing
            // print stops the loop.
            for (int i = 0; i < (int)CfgUrlType.UT_TYPES_COUNT; i++)
            {
                iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[aszUrl]", i, aszUrl[i]);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }

            return iRet;
        }
        /// <summary>
        /// Checks only the array length and the size before deferring to the overload below.
        /// </summary>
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
        /// Always TDR_ERR_HAVE_NOT_SET_SIZEINFO; the size of a UrlList record cannot be read from a
        /// buffer this way.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
    }
}
