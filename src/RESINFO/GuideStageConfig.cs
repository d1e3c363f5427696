/*
 * Holds one guide-stage record and converts it between this object and TDR byte buffers. Each
 * operation has a byte-array wrapper that checks the array, wraps it in a TdrWriteBuf or
 * TdrReadBuf, calls the buffer-based overload and reports how many bytes were used. pack and
 * unpack walk the fields in one fixed order: dwID, bSkippable, dwLevelID, dwGuideLevelID,
 * dwLevelEndID, szEmbedMiniScript behind a 4-byte count, then dwIsCoexist. load reads the same
 * order but takes the string as a fixed 512-count field with no count before it. Every step
 * returns the first error at once, so a failed read leaves later fields holding their old values.
 */
using tsf4g_tdr_csharp;

namespace RESINFO
{
    /// <summary>
    /// Fields are public and are overwritten in place by unpack and load, so a read that fails
    /// partway leaves a mix of new and old values.
    /// </summary>
    public class GuideStageConfig : tsf4g_csharp_interface 
    {

        /// <summary>
        /// Field initializers run before this body, so szEmbedMiniScript is never null after
        /// construction; unpack checks incoming counts against this array's length, and pack and
        /// load assume 512.
        /// </summary>
        public GuideStageConfig()
        {
            this.szEmbedMiniScript = new byte[512];
        }

        public uint dwID = 0;
        /// <summary>
        /// Packed as a single byte between dwID and dwLevelID, so dwLevelID starts 5 bytes into the
        /// record.
        /// </summary>
        public byte bSkippable = 0;

        public uint dwLevelID = 0;
        public uint dwGuideLevelID = 0;
        public uint dwLevelEndID = 0;

        /// <summary>
        /// Zero-terminated byte string; pack sends only the bytes before the first zero plus one
        /// zero byte, so at most 511 content bytes can be packed.
        /// </summary>
        public byte[] szEmbedMiniScript = null;
 
        /// <summary>
        /// Comes after the variable-length string, so its offset moves with the string: the fixed
        /// fields take 17 bytes, and "abc" adds a 4-byte count and 4 string bytes, putting
        /// dwIsCoexist at offset 25 and ending the record at 29.
        /// </summary>
        public uint dwIsCoexist = 0;
        
        /// <summary>
        /// Both constants are 1, so the cutVer normalization in pack, unpack and load turns 0, 1 or
        /// any larger value into 1.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        
        /// <summary>
        /// Leaves every field as it is and reports success; it does not reset values.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            
            return ret;
        }

        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            // A null or empty array, or a size larger than the array, is rejected before any
            // buffer object is built.
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            TdrWriteBuf destBuf = new TdrWriteBuf(ref buffer, size);

            TdrError.ErrorType ret = this.pack( ref destBuf, cutVer);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR)
            {
                // Only on success is the caller's array replaced by the writer's array and
                // usedSize set; on failure both ref arguments keep their old values.
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return ret;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {

            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0 means the current version, and anything newer than this type knows is
            // cut down to CURRVERSION.
            if (cutVer == 0 || CURRVERSION < cutVer) cutVer = CURRVERSION;
            if (BASEVERSION > cutVer) return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            // Fields are written in declaration order, and unpack and load read them in that same
            // order; reordering these writes breaks both.
            ret = destBuf.writeUInt32( this.dwID );	// 字段dwID的pack
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)	return ret;
            ret = destBuf.writeUInt8( this.bSkippable );	// 字段bSkippable的pack
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)	return ret;
            ret = destBuf.writeUInt32( this.dwLevelID );	// 字段dwLevelID的pack
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)	return ret;
            ret = destBuf.writeUInt32( this.dwGuideLevelID );	// 字段dwGuideLevelID的pack
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)	return ret;
            ret = destBuf.writeUInt32( this.dwLevelEndID );	// 字段dwLevelEndID的pack
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)	return ret;
	  
            // pack szEmbedMiniScript Attributed Count
            int szEmbedMiniScript_size_indicatorBegin = destBuf.getUsedSize();
            // Four bytes are skipped for the string's byte count, because that count is only known
            // after the string is written; indicatorBegin remembers where to put it.
            ret = destBuf.reserve(4);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)	return ret;
            int szEmbedMiniScript_bufBegin = destBuf.getUsedSize();
            int szEmbedMiniScript_length = TdrTypeUtil.cstrlen(this.szEmbedMiniScript);
            // A cstrlen of 512 or more leaves no room for a terminator in the 512-byte field, so
            // packing fails with TDR_ERR_STR_LEN_TOO_BIG before anything of the string is written.
            if (szEmbedMiniScript_length >= 512) return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;        // 检查字符串长度上溢出
            ret = destBuf.writeCString( this.szEmbedMiniScript, szEmbedMiniScript_length);	// 字段szEmbedMiniScript的pack
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;

            // The terminator is always written, so the count covers it and is never zero.
            ret = destBuf.writeUInt8(0);	// 可能的字符串结尾数据0的pack
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
            // The count is the content plus terminator, e.g. "abc" gives 4, written back at the
            // reserved offset; unpack rejects any count that does not match this exact form.
            int szEmbedMiniScript_size_bufUsed = destBuf.getUsedSize() - szEmbedMiniScript_bufBegin;
            ret = destBuf.writeUInt32((uint)(szEmbedMiniScript_size_bufUsed), szEmbedMiniScript_size_indicatorBegin);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;

            ret = destBuf.writeUInt32( this.dwIsCoexist );	// 字段dwIsCoexist的pack
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)	return ret;
            return ret;
        }

        /// <summary>
        /// usedSize is set even when unpack fails, giving how far the reader got.
        /// </summary>
        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);

            TdrError.ErrorType ret = this.unpack( ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return ret;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {

            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (cutVer == 0 || CURRVERSION < cutVer) cutVer = CURRVERSION;
            if (BASEVERSION > cutVer) return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            ret = srcBuf.readUInt32( ref this.dwID );	// 字段dwID的unpack
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)	return ret;
            ret = srcBuf.readUInt8( ref this.bSkippable );	// 字段bSkippable的unpack
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)	return ret;
            ret = srcBuf.readUInt32( ref this.dwLevelID );	// 字段dwLevelID的unpack
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)	return ret;
            ret = srcBuf.readUInt32( ref this.dwGuideLevelID );	// 字段dwGuideLevelID的unpack
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)	return ret;
            ret = srcBuf.readUInt32( ref this.dwLevelEndID );	// 字段dwLevelEndID的unpack
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)	return ret;
	  
            // unpack szEmbedMiniScript Attributed Count 
            uint szEmbedMiniScript_attrCount = 0;
            // This count is the number of bytes the string takes in the buffer, terminator
            // included.
            ret = srcBuf.readUInt32(ref szEmbedMiniScript_attrCount);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
            // The cast to long lets the whole uint range be compared with the bytes left, so a
            // huge count is caught here before any copy.
            if ((long)szEmbedMiniScript_attrCount > srcBuf.getLeftSize()) return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            // Counts beyond the destination array (512 after construction) are refused, keeping
            // readCString inside the array.
            if ((int)szEmbedMiniScript_attrCount > this.szEmbedMiniScript.GetLength(0)) return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            // A count of 0 is rejected because even an empty string carries its terminator.
            if ((uint)1 > szEmbedMiniScript_attrCount) return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;

            ret = srcBuf.readCString( ref this.szEmbedMiniScript, (int)szEmbedMiniScript_attrCount);	// 字段szEmbedMiniScript的unpack
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;

            // The last copied byte must be zero, or the string has no terminator within its count.
            if (this.szEmbedMiniScript[szEmbedMiniScript_attrCount-1] != 0) return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            int szEmbedMiniScript_length_inbuf = TdrTypeUtil.cstrlen(this.szEmbedMiniScript) + 1;
            // No zero may appear before the end: for count 4, "abc\0" passes, while "ab\0\0" gives
            // cstrlen 2, plus 1 is 3, and fails with TDR_ERR_STR_LEN_CONFLICT.
            if (szEmbedMiniScript_attrCount != (uint)szEmbedMiniScript_length_inbuf) return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            ret = srcBuf.readUInt32( ref this.dwIsCoexist );	// 字段dwIsCoexist的unpack
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)	return ret;
            return ret;
        }

        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);

            TdrError.ErrorType ret = this.load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return ret;
        }

        /// <summary>
        /// Differs from unpack by calling disableEndian on the reader first and by reading the
        /// string without a count or terminator checks.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            srcBuf.disableEndian();
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (cutVer == 0 || CURRVERSION < cutVer) cutVer = CURRVERSION;
            if (BASEVERSION > cutVer) return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            ret = srcBuf.readUInt32( ref this.dwID );	// 字段dwID的load
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)	return ret;
            ret = srcBuf.readUInt8( ref this.bSkippable );	// 字段bSkippable的load
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)	return ret;
            ret = srcBuf.readUInt32( ref this.dwLevelID );	// 字段dwLevelID的load
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)	return ret;
            ret = srcBuf.readUInt32( ref this.dwGuideLevelID );	// 字段dwGuideLevelID的load
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)	return ret;
            ret = srcBuf.readUInt32( ref this.dwLevelEndID );	// 字段dwLevelEndID的load
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)	return ret;
            // A fixed count of 512 is passed instead of one read from the buffer, so the string
            // has no count before it in this layout.
            int szEmbedMiniScript_attrCount = (int)(512);
            ret = srcBuf.readCString( ref this.szEmbedMiniScript, szEmbedMiniScript_attrCount);	// 字段szEmbedMiniScript的load
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)	return ret;
            ret = srcBuf.readUInt32( ref this.dwIsCoexist );	// 字段dwIsCoexist的load
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)	return ret;
            return ret;
        }

        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            // The wrapper copies the text out even when formatting fails, so the caller gets
            // whatever was printed before the error.
            TdrVisualBuf destBuf = new TdrVisualBuf();

            TdrError.ErrorType ret = this.visualize( ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();

            return ret;
        }

        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent,  char separator)
        {

            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            // Fields are printed in declaration order, numbers with the "{0:d}" format, each under
            // its bracketed field name.
            ret = TdrBufUtil.printVariable( ref destBuf, indent, separator, "[dwID]", "{0:d}", this.dwID);	// 字段dwID的check
            if(TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;

            ret = TdrBufUtil.printVariable( ref destBuf, indent, separator, "[bSkippable]", "{0:d}", this.bSkippable);	// 字段bSkippable的check
            if(TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;

            ret = TdrBufUtil.printVariable( ref destBuf, indent, separator, "[dwLevelID]", "{0:d}", this.dwLevelID);	// 字段dwLevelID的check
            if(TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;

            ret = TdrBufUtil.printVariable( ref destBuf, indent, separator, "[dwGuideLevelID]", "{0:d}", this.dwGuideLevelID);	// 字段dwGuideLevelID的check
            if(TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;

            ret = TdrBufUtil.printVariable( ref destBuf, indent, separator, "[dwLevelEndID]", "{0:d}", this.dwLevelEndID);	// 字段dwLevelEndID的check
            if(TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;

            // The string goes through printString, which takes the raw byte array rather than a
            // number.
            ret = TdrBufUtil.printString( ref destBuf, indent, separator, "[szEmbedMiniScript]", this.szEmbedMiniScript);	// 字段szEmbedMiniScript的check
            if(TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;

            ret = TdrBufUtil.printVariable( ref destBuf, indent, separator, "[dwIsCoexist]", "{0:d}", this.dwIsCoexist);	// 字段dwIsCoexist的check
            if(TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;

            return ret;
       }

        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {       
	        // Bad arguments give TDR_ERR_INVALID_BUFFER_PARAMETER here; valid ones reach the
	        // overload below.
	        if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);

            TdrError.ErrorType ret = this.getSizeInfo( srcBuf, ref sizeInfo);
            return ret;
        }

        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {       
            // Returns TDR_ERR_HAVE_NOT_SET_SIZEINFO for every reader, without reading anything
            // from it.
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
     }
}
