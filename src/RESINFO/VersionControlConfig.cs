/*
 * Holds a record of four unsigned 32-bit values and a 32-byte NUL-terminated string, and converts
 * it to and from byte buffers and text through the tsf4g TDR library. pack writes the four
 * integers, a 4-byte length slot, the string bytes and a NUL, then fills in the length slot.
 * unpack reads in that same order and checks the length prefix against the string it read. load
 * reads the same four integers but then a fixed 32-byte string with no prefix, after turning off
 * endian handling on the source buffer. Each byte-array overload checks the array, wraps it in a
 * TDR buffer and delegates to the buffer overload.
 */
using System;  
using tsf4g_tdr_csharp;  
  
namespace RESINFO  
{  
    public class VersionControlConfig : tsf4g_csharp_interface  
    {  
        /// <summary>
        /// With BASEVERSION and CURRVERSION both 1, every cutVer is normalized to 1 (0 or anything
        /// above 1 becomes 1), so the too-small check never fires and no member depends on the
        /// version.
        /// </summary>
        public static readonly UInt32 BASEVERSION = 1;  
        public static readonly UInt32 CURRVERSION = 1;  
  
        public UInt32 dwID;  
        public UInt32 dwType;  
        public UInt32 dwParam;  
        public UInt32 dwValue;  
        /// <summary>
        /// The constructor sizes this to 32 bytes; pack needs fewer than 32 characters so the NUL
        /// fits, and unpack rejects a length prefix larger than the array.
        /// </summary>
        public byte[] szOpenTime;  

        public VersionControlConfig()  
        {  
            dwID = 0;  
            dwType = 0;  
            dwParam = 0;  
            dwValue = 0;  
            szOpenTime = new byte[(32)];  
        }  
  
        /// <summary>
        /// Returns success without resetting any field, so values left by an earlier unpack or load
        /// stay in place.
        /// </summary>
        public TdrError.ErrorType construct()  
        {  
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;  
            return (iRet);  
        }  
  
  
        /// <summary>
        /// Rejects a null or empty array, or a size larger than the array; buffer and usedSize
        /// change only when packing succeeds.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer)  
        {  
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))  
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;  
  
            TdrWriteBuf hostWriteBuf = new TdrWriteBuf(ref buffer, size);  
            TdrError.ErrorType iRet = pack(ref hostWriteBuf, cutVer);  
            if (TdrError.ErrorType.TDR_NO_ERROR == iRet)  
            {  
                buffer = hostWriteBuf.getBeginPtr();  
                usedSize = hostWriteBuf.getUsedSize();  
            }  
  
            return (iRet);  
        }  

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)  
        {  
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;  
        
            if (0 == cutVer || CURRVERSION < cutVer)  
                cutVer = CURRVERSION;  
  
            if (BASEVERSION > cutVer)  
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;  
  
            // member dwID  
            iRet = destBuf.writeUInt32(dwID);  
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)  
                return (iRet);  
  
            // member dwType  
            iRet = destBuf.writeUInt32(dwType);  
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)  
                return (iRet);  
  
            // member dwParam  
            iRet = destBuf.writeUInt32(dwParam);  
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)  
                return (iRet);  
  
            // member dwValue  
            iRet = destBuf.writeUInt32(dwValue);  
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)  
                return (iRet);  
  
            // Records where the 4-byte length slot begins so that it can be overwritten once the
            // string's byte count is known.
            int save_szOpenTime = destBuf.getUsedSize();  
            iRet = destBuf.reserve(sizeof(UInt32));  
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)  
                return (iRet);  
              
            // Marks where the string bytes start, so the stored length counts the string and its
            // NUL but not the length slot itself.
            Int32 iCount = destBuf.getUsedSize();  
            Int32 iCurStrLen = TdrTypeUtil.cstrlen(szOpenTime);  
            // Example: a 31-character string packs as 31 bytes plus the NUL, 32 in total, while a
            // 32-character string is rejected here before anything is written.
            if (iCurStrLen >= 32)  
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;  
            iRet = destBuf.writeCString(szOpenTime, iCurStrLen);  
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)  
                return (iRet);  
            iRet = destBuf.writeUInt8((byte)('\0'));  
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)  
                return iRet;  

            // Example: "abc" writes 3 bytes plus the NUL, so iSize is 4 and 4 goes into the slot
            // saved earlier.
            Int32 iSize = destBuf.getUsedSize() - iCount;  
            iRet = destBuf.writeUInt32((UInt32)(iSize), save_szOpenTime);  
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)  
                return (iRet);  

            return (iRet);  
        } 
  
        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer)  
        {  
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))  
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;  
  
            // usedSize is set after the call whether it succeeded or not, so on failure it shows
            // how far reading got.
            TdrReadBuf hostReadBuf = new TdrReadBuf(ref buffer, size);  
            TdrError.ErrorType iRet = unpack(ref hostReadBuf, cutVer);  
            usedSize = hostReadBuf.getUsedSize();  
  
            return (iRet);  
        }  
  
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)  
        {  
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;  

            if (0 == cutVer || CURRVERSION < cutVer)  
                cutVer = CURRVERSION;  
  
            if (BASEVERSION > cutVer)  
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;  
  
            // member dwID  
            iRet = srcBuf.readUInt32(ref dwID);  
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)  
                return (iRet);  
  
            // member dwType  
            iRet = srcBuf.readUInt32(ref dwType);  
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)  
                return (iRet);  
  
            // member dwParam  
            iRet = srcBuf.readUInt32(ref dwParam);  
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)  
                return (iRet);  
  
            // member dwValue  
            iRet = srcBuf.readUInt32(ref dwValue);  
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)  
                return (iRet);  

            UInt32 iCurSize = 0;  
            iRet = srcBuf.readUInt32(ref (iCurSize)); // 读入字符串实际占用字节数  
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)  
                return (iRet);  
            // The prefix must fit in the bytes left in the buffer, must not exceed the 32-byte
            // array, and must be at least 1 to leave room for the NUL; a 0 prefix fails here.
            if ((Int64)(iCurSize) > srcBuf.getLeftSize())  
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;  
              
            if ((Int32)(iCurSize) > szOpenTime.GetLength(0))  
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;  
            if (1 > iCurSize)  
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;  
  
            iRet = srcBuf.readCString(ref szOpenTime, (Int32)(iCurSize)); // 读入实际字符串  
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)  
                return (iRet);  
              
            // The last byte read must be the NUL, and the cstrlen length plus one must equal the
            // prefix exactly; if they differ, the call fails even though the bytes were already
            // copied into szOpenTime.
            if ('\0' != szOpenTime[iCurSize - 1])  
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;  
              
            Int32 iCount = TdrTypeUtil.cstrlen(szOpenTime) + 1;  
            if (iCurSize != (UInt32)iCount)  
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;  
              

            return (iRet);  
        }  
              
        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer)  
        {  
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))  
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;  
  
            TdrReadBuf hostReadBuf = new TdrReadBuf(ref buffer, size);  
            TdrError.ErrorType iRet = load(ref hostReadBuf, cutVer);  
            usedSize = hostReadBuf.getUsedSize();  
  
            return (iRet);  
        }  

        /// <summary>
        /// Calls disableEndian on the caller's buffer, and that setting is still in place after
        /// this returns.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, UInt32 cutVer)  
        {  
            srcBuf.disableEndian();  

            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;  

            if (0 == cutVer || CURRVERSION < cutVer)  
                cutVer = CURRVERSION;  
  
            if (BASEVERSION > cutVer)  
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;  
  
            // member dwID  
            iRet = srcBuf.readUInt32(ref dwID);  
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)  
                return (iRet);  

            // member dwType  
            iRet = srcBuf.readUInt32(ref dwType);  
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)  
                return (iRet);  

            // member dwParam  
            iRet = srcBuf.readUInt32(ref dwParam);  
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)  
                return (iRet);  

            // member dwValue  
            iRet = srcBuf.readUInt32(ref dwValue);  
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)  
                return (iRet);  

            // Reads a fixed 32 bytes with no length prefix and no terminator check, so this layout
            // differs from the one pack writes.
            Int32 iCurSize = 32;  
            iRet = srcBuf.readCString(ref szOpenTime, iCurSize); // 读入实际字符串  
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)  
                return (iRet);  

            return (iRet);  
        }  

        public TdrError.ErrorType visualize(ref String buffer, Int32 indent, char separator)  
        {  
            TdrVisualBuf visualBuf = new TdrVisualBuf();  
            // The text is copied into buffer even when a member fails, so it then holds only the
            // members printed before the failure.
            TdrError.ErrorType iRet = visualize(ref visualBuf, indent, separator);  
            buffer = visualBuf.getVisualBuf();  
  
            return (iRet);  
        }  

        /// <summary>
        /// Prints the members in field order and stops at the first failing print.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, Int32 indent, char separator)  
        {  
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;  
  
            // print basic type member  
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwID]", "{0:d}", dwID);  
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)  
                return (iRet);  

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwType]", "{0:d}", dwType);  
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)  
                return (iRet);  

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwParam]", "{0:d}", dwParam);  
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)  
                return (iRet);  

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwValue]", "{0:d}", dwValue);  
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)  
                return (iRet);  

            iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szOpenTime]", szOpenTime);  
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)  
                return (iRet);  

            return (iRet);  
        }  

        /// <summary>
        /// After the buffer checks, the result always comes from the overload below.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref UInt32 sizeInfo)  
        {  
            if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))  
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;  
  
            TdrReadBuf hostReadBuf = new TdrReadBuf(ref buffer, size);  
            TdrError.ErrorType iRet = getSizeInfo(hostReadBuf, ref sizeInfo);  
            return (iRet);  
        }  

        /// <summary>
        /// Returns HAVE_NOT_SET_SIZEINFO and leaves sizeInfo unchanged.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref UInt32 sizeInfo)  
        {  
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;  
        }  

    }   
}  
