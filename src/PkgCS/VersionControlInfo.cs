/*
 * Serializes a record of three 64-byte zero-terminated strings and three 64-bit unsigned numbers
 * through the TDR buffer types. pack writes each string after a 4-byte length prefix, then the
 * three numbers. unpack reads that same layout and checks each prefix against the bytes left, the
 * 64-byte array and the string's real terminator. load reads a different layout, with each string
 * as a fixed 64-byte field and no prefix. The byte[] overloads wrap the caller's array and forward
 * to the buffer overloads, and every method stops at the first non-success code.
 */
using tsf4g_tdr_csharp;

namespace PkgCS
{
    //header VersionControlInfo.h
    //version 1

    //[meta(name="VersionControlInfo",desc="版本控制信息类型")]
    public class VersionControlInfo : tsf4g_csharp_interface
    {
        /// <summary>
        /// Sized to 64 by the constructor; pack accepts at most 63 bytes before the first zero, so
        /// with its terminator the string always fits the 64-byte array.
        /// </summary>
        public byte[] szAllowedLowVer;//[meta(name="szAllowedLowVer",desc="允许游戏的最低版本")]
        /// <summary>
        /// Same 64-byte, zero-terminated rules as szAllowedLowVer, packed second.
        /// </summary>
        public byte[] szCurrentVer;//[meta(name="szCurrentVer",desc="当前游戏版本值")]
        /// <summary>
        /// Same 64-byte, zero-terminated rules, packed third.
        /// </summary>
        public byte[] szReviewVer;//[meta(name="szReviewVer",desc="审核版本值")]
        /// <summary>
        /// Sent as 8 bytes after the three strings; nothing here derives it from szAllowedLowVer,
        /// so callers must keep the two in step themselves.
        /// </summary>
        public ulong ullAllowedLowVerUint;//[meta(name="ullAllowedLowVerUint",desc="允许游戏的最低版本uint表示dwAllowedLowMainVer$1000+dwAllowedLowMinorVer")]
        public ulong ullCurrentVerUint;//[meta(name="ullCurrentVerUint",desc="当前游戏版本值uint表示dwCurrentMainVer$1000+dwCurrentMinorVer")]
        public ulong ullReviewVerUint;//[meta(name="ullReviewVerUint",desc="审核版本值uint表示dwReviewMainVer$1000+dwReviewMinorVer")]

        /// <summary>
        /// Both bounds are 1; pack, unpack and load clamp the caller's cutVer to CURRVERSION and
        /// compare it with BASEVERSION.
        /// </summary>
        public static readonly uint BASEVERSION = 1; 
        public static readonly uint CURRVERSION = 1; 
        /// <summary>
        /// The arrays must exist at full length 64, because unpack compares prefixes with
        /// GetLength(0) and load reads 64 bytes into each of them.
        /// </summary>
        public VersionControlInfo()
        {
            szAllowedLowVer = new byte[64];
            szCurrentVer = new byte[64];
            szReviewVer = new byte[64];
        }
        
        /// <summary>
        /// Has no fields to set up and always reports TDR_NO_ERROR.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }
        
        /// <summary>
        /// Rejects a null or empty buffer, or a size larger than the array. Only on success does it
        /// hand back the writer's begin pointer through buffer and the byte count through usedSize;
        /// on failure both keep the caller's values.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {

            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
                
            }

            TdrWriteBuf destBuf = new TdrWriteBuf(ref buffer, size);

            TdrError.ErrorType iRet = pack(ref destBuf, cutVer);

            if (iRet == TdrError.ErrorType.TDR_NO_ERROR)
            {
                // The writer's start pointer is returned through the ref parameter rather than
                // assuming it is still the array passed in.
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }

            return iRet;
        }
	    
        /// <summary>
        /// Layout written: for each string, a 4-byte length, its bytes and one zero byte; then the
        /// three ulongs in field order. Example: "1.2.3" becomes prefix 6, five characters and 0.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            // A cutVer of 0 or above CURRVERSION is replaced by CURRVERSION. For example, 0 or 5
            // becomes 1, and 1 stays 1.
            if (cutVer == 0 || VersionControlInfo.CURRVERSION < cutVer)
            {
                cutVer = VersionControlInfo.CURRVERSION;
            }

            if (VersionControlInfo.BASEVERSION  > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            int countPos;
            int countBegin;

            // count(szAllowedLowVer)
            countBegin = destBuf.getUsedSize();
            // Reserves the prefix slot before the string is written. countBegin is the slot's
            // offset and countPos is the offset just after it, so the later subtraction counts
            // only string bytes.
            iRet = destBuf.reserve(4);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            countPos = destBuf.getUsedSize();

            int writeCStrLen;

            // write szAllowedLowVer
            
            writeCStrLen = TdrTypeUtil.cstrlen(szAllowedLowVer);

            // cstrlen counts the bytes before the first zero. A result of 64 or more means no
            // terminator fits in the field, so the string is refused before any of its bytes are
            // written.
            if (writeCStrLen >= 64)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }

            iRet = destBuf.writeCString(szAllowedLowVer, writeCStrLen);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            // writeCString was given the length without the terminator, so the zero is appended
            // here. unpack needs it as the last counted byte.
            iRet = destBuf.writeUInt8(0);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }


            // Back-fills the reserved slot at countBegin. For "1.2.3", used size grows by 5 + 1
            // past countPos, so 6 is stored.
            int CountLen = destBuf.getUsedSize() - countPos;
            iRet = destBuf.writeUInt32((uint)CountLen, countBegin);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            // count(szCurrentVer)
            countBegin = destBuf.getUsedSize();
            iRet = destBuf.reserve(4);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            countPos = destBuf.getUsedSize();

            // write szCurrentVer
            
            writeCStrLen = TdrTypeUtil.cstrlen(szCurrentVer);

            if (writeCStrLen >= 64)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }

            iRet = destBuf.writeCString(szCurrentVer, writeCStrLen);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = destBuf.writeUInt8(0);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }


            CountLen = destBuf.getUsedSize() - countPos;
            iRet = destBuf.writeUInt32((uint)CountLen, countBegin);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            // count(szReviewVer)
            countBegin = destBuf.getUsedSize();
            iRet = destBuf.reserve(4);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            countPos = destBuf.getUsedSize();

            // write szReviewVer
            
            writeCStrLen = TdrTypeUtil.cstrlen(szReviewVer);

            if (writeCStrLen >= 64)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }

            iRet = destBuf.writeCString(szReviewVer, writeCStrLen);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = destBuf.writeUInt8(0);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }


            CountLen = destBuf.getUsedSize() - countPos;
            iRet = destBuf.writeUInt32((uint)CountLen, countBegin);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            

            // write ullAllowedLowVerUint

            iRet = destBuf.writeUInt64(ullAllowedLowVerUint);
            // The three ulongs follow the strings with no prefix, 8 bytes each, in the order
            // allowed-low, current, review. unpack and load read them in that order.
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
  
            

            // write ullCurrentVerUint

            iRet = destBuf.writeUInt64(ullCurrentVerUint);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
  
            

            // write ullReviewVerUint

            iRet = destBuf.writeUInt64(ullReviewVerUint);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
  

            return iRet;
        }

        /// <summary>
        /// Unlike pack, it sets usedSize even when reading fails, so the caller sees how far the
        /// reader got.
        /// </summary>
        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

			TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
			
			TdrError.ErrorType iRet = unpack(ref srcBuf,cutVer);
			
            usedSize = srcBuf.getUsedSize();

            return iRet;
        }

        /// <summary>
        /// Reads the layout pack writes and overwrites the fields in place. A failure midway leaves
        /// the fields read before it already replaced.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			uint  nCountInfo = 0;

            if (cutVer == 0 || VersionControlInfo.CURRVERSION < cutVer)
            {
                cutVer = VersionControlInfo.CURRVERSION;
            }

            if (VersionControlInfo.BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            

            // count szAllowedLowVer
            
            iRet = srcBuf.readUInt32(ref nCountInfo);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            // verify left buf size
            if (nCountInfo  > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            
            // The prefix checks run in order: it must fit in the bytes left, then in the 64-byte
            // array, then be at least 1 for the terminator. So a valid prefix lies in 1..64; for
            // "1.2.3" it is 6.
            if (nCountInfo > szAllowedLowVer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            
            if (1 > nCountInfo)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            
            // Reads exactly nCountInfo bytes, terminator included, into the existing array.
            iRet = srcBuf.readCString(ref szAllowedLowVer, (int)nCountInfo);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            // The last counted byte must be the zero that pack appends; otherwise the prefix and
            // the data disagree.
            if (szAllowedLowVer[nCountInfo - 1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            
            // An earlier zero is also rejected. For example, prefix 7 over "1.2", 0, "x", 0 gives
            // cstrlen 3, and 3 + 1 = 4 does not equal 7.
            int tempLen = TdrTypeUtil.cstrlen(szAllowedLowVer);
            tempLen = tempLen + 1;
            if (nCountInfo != tempLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            // count szCurrentVer
            
            iRet = srcBuf.readUInt32(ref nCountInfo);
            // szCurrentVer goes through the same prefix, size and terminator checks, reusing
            // nCountInfo and tempLen.
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            // verify left buf size
            if (nCountInfo  > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            
            if (nCountInfo > szCurrentVer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            
            if (1 > nCountInfo)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            
            iRet = srcBuf.readCString(ref szCurrentVer, (int)nCountInfo);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            if (szCurrentVer[nCountInfo - 1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            
            tempLen = TdrTypeUtil.cstrlen(szCurrentVer);
            tempLen = tempLen + 1;
            if (nCountInfo != tempLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            // count szReviewVer
            
            iRet = srcBuf.readUInt32(ref nCountInfo);
            // szReviewVer is validated the same way as the first two strings.
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            // verify left buf size
            if (nCountInfo  > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            
            if (nCountInfo > szReviewVer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            
            if (1 > nCountInfo)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            
            iRet = srcBuf.readCString(ref szReviewVer, (int)nCountInfo);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            if (szReviewVer[nCountInfo - 1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            
            tempLen = TdrTypeUtil.cstrlen(szReviewVer);
            tempLen = tempLen + 1;
            if (nCountInfo != tempLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            

            

            // read ullAllowedLowVerUint

            iRet = srcBuf.readUInt64(ref ullAllowedLowVerUint);
            // The ulongs are read in pack order. If the buffer ends early, the reader's own error
            // code is returned unchanged.
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            

            

            // read ullCurrentVerUint

            iRet = srcBuf.readUInt64(ref ullCurrentVerUint);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            

            

            // read ullReviewVerUint

            iRet = srcBuf.readUInt64(ref ullReviewVerUint);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            

            

            return iRet;
        }

        /// <summary>
        /// As with unpack, usedSize is set whether or not loading succeeded.
        /// </summary>
        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

			TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
			
			TdrError.ErrorType iRet = load(ref srcBuf,cutVer);
            usedSize = srcBuf.getUsedSize();
            return iRet;
        }

        /// <summary>
        /// Reads a fixed-layout record rather than the prefixed one from pack. Each string takes 64
        /// bytes and each ulong 8, so one record uses 3 × 64 + 3 × 8 = 216 bytes.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // Switches off endian handling on the caller's reader before any read. The setting is
            // not restored here, so it stays in effect on srcBuf after load returns.
            srcBuf.disableEndian();

            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (cutVer == 0 || VersionControlInfo.CURRVERSION < cutVer)
            {
                cutVer = VersionControlInfo.CURRVERSION;
            }

            if (VersionControlInfo.BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            int loadCStrLen;

            // read szAllowedLowVer
            loadCStrLen = 64;
            // Each string field is taken as a whole 64 bytes, with no length or terminator checks.
            // So the strings start at offsets 0, 64 and 128 from where load began.
            iRet = srcBuf.readCString(ref szAllowedLowVer, loadCStrLen);

            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            // read szCurrentVer
            loadCStrLen = 64;
            iRet = srcBuf.readCString(ref szCurrentVer, loadCStrLen);

            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            // read szReviewVer
            loadCStrLen = 64;
            iRet = srcBuf.readCString(ref szReviewVer, loadCStrLen);

            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            

            

            // read ullAllowedLowVerUint

            iRet = srcBuf.readUInt64(ref ullAllowedLowVerUint);
            // The ulongs follow at offsets 192, 200 and 208 from the record start, in pack order.
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            

            

            // read ullCurrentVerUint

            iRet = srcBuf.readUInt64(ref ullCurrentVerUint);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            

            

            // read ullReviewVerUint

            iRet = srcBuf.readUInt64(ref ullReviewVerUint);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            

            return iRet;
        }

	    /// <summary>
	    /// Uses a fresh text buffer for each call. It assigns the text even on failure, so buffer
	    /// may hold partial output.
	    /// </summary>
	    public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
	    {
	        TdrVisualBuf destBuf = new TdrVisualBuf();
	        
			TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);

            buffer = destBuf.getVisualBuf();
            return iRet;
	    }

        
        /// <summary>
        /// Writes one labelled entry per field, in pack order. Strings go through printString and
        /// ulongs through printVariable with the decimal format "{0:d}", using the caller's indent
        /// and separator.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szAllowedLowVer]", szAllowedLowVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szCurrentVer]", szCurrentVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szReviewVer]", szReviewVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullAllowedLowVerUint]", "{0:d}", ullAllowedLowVerUint);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullCurrentVerUint]", "{0:d}", ullCurrentVerUint);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullReviewVerUint]", "{0:d}", ullReviewVerUint);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            

            return iRet;
        }

        /// <summary>
        /// Checks only length and size; with valid parameters the result is whatever the buffer
        /// overload returns, and sizeInfo is left as passed.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);

            TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);

            return iRet;
        }

        /// <summary>
        /// Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO and never writes sizeInfo, so callers
        /// cannot learn a record length from it. The length must come from pack's usedSize or the
        /// fixed 216 bytes that load consumes.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

    }
}
