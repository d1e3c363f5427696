/*
 * Holds one script record, an ID plus three zero-terminated scripts for the begin event, the
 * action and the end event, and converts it between this object and TDR byte buffers. Byte-array
 * wrappers check the array, wrap it in a TdrWriteBuf or TdrReadBuf and call the buffer-based
 * overloads, which do the work. pack writes dwID, then each script as a 4-byte byte count followed
 * by its bytes and a zero. unpack reads that layout back with range and terminator checks on each
 * count. load instead reads each script as a fixed 512-count field. Each step stops at the first
 * error, so fields after it keep their old values.
 */
using tsf4g_tdr_csharp;

namespace RESINFO
{
    //
    // 关卡引导的脚本配置资源项
    //
    public class MiniActionConfig : tsf4g_csharp_interface 
    {

        /// <summary>
        /// Field initializers run first, so each script array is 512 bytes and not null once
        /// constructed; unpack measures incoming counts against these lengths, and pack and load
        /// assume 512.
        /// </summary>
        public MiniActionConfig()
        {
            this.szBeginEventScript = new byte[512];
            this.szActionScript = new byte[512];
            this.szEndEventScript = new byte[512];
        }

        /// <summary>
        /// Always the first 4 bytes of the record in every layout.
        /// </summary>
        public uint dwID = 0;

        /// <summary>
        /// Each of the three script fields is a zero-terminated byte string; pack sends only the
        /// bytes up to the first zero, so each holds at most 511 content bytes when packed.
        /// </summary>
        public byte[] szBeginEventScript = null;

        public byte[] szActionScript = null;

        public byte[] szEndEventScript = null;

        /// <summary>
        /// With both constants at 1, every cutVer is normalized to 1 before any field is touched.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        
        /// <summary>
        /// Returns success without touching any field, so it does not clear the scripts.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            
            return ret;
        }

        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            // A null or empty array, or a size past the array's end, fails before anything is
            // written.
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            TdrWriteBuf destBuf = new TdrWriteBuf(ref buffer, size);

            TdrError.ErrorType ret = this.pack( ref destBuf, cutVer);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR)
            {
                // Only a successful pack hands back the writer's array and sets usedSize; a failed
                // one leaves the caller's array reference and usedSize as they were.
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return ret;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {

            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            // 0 stands for the current version; values above CURRVERSION are cut down to it.
            if (cutVer == 0 || CURRVERSION < cutVer) cutVer = CURRVERSION;
            if (BASEVERSION > cutVer) return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            // dwID goes first, and the three scripts follow in declaration order; unpack and load
            // read the same order.
            ret = destBuf.writeUInt32( this.dwID );	// 字段dwID的pack
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)	return ret;
	  
            // pack szBeginEventScript Attributed Count
            int szBeginEventScript_size_indicatorBegin = destBuf.getUsedSize();
            // Reserves the 4-byte count slot before the begin script, since its value is only
            // known once the bytes and terminator are written.
            ret = destBuf.reserve(4);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)	return ret;
            int szBeginEventScript_bufBegin = destBuf.getUsedSize();
            int szBeginEventScript_length = TdrTypeUtil.cstrlen(this.szBeginEventScript);
            // A cstrlen of 512 or more means the script fills the array with no room for a
            // terminator, and the whole pack fails with TDR_ERR_STR_LEN_TOO_BIG.
            if (szBeginEventScript_length >= 512) return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;        // 检查字符串长度上溢出
            ret = destBuf.writeCString( this.szBeginEventScript, szBeginEventScript_length);	// 字段szBeginEventScript的pack
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;

            // One zero byte always follows the content, so a packed count is at least 1.
            ret = destBuf.writeUInt8(0);	// 可能的字符串结尾数据0的pack
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
            int szBeginEventScript_size_bufUsed = destBuf.getUsedSize() - szBeginEventScript_bufBegin;
            // The begin script's count is written back into the reserved slot: an empty script
            // gives 1, "go" gives 3.
            ret = destBuf.writeUInt32((uint)(szBeginEventScript_size_bufUsed), szBeginEventScript_size_indicatorBegin);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
	  
            // pack szActionScript Attributed Count
            int szActionScript_size_indicatorBegin = destBuf.getUsedSize();
            // Same count-then-bytes layout for the action script; its slot starts right after the
            // begin script's bytes, so its offset depends on the begin script's length.
            ret = destBuf.reserve(4);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)	return ret;
            int szActionScript_bufBegin = destBuf.getUsedSize();
            int szActionScript_length = TdrTypeUtil.cstrlen(this.szActionScript);
            // Fails the whole pack, even though dwID and the begin script have already been
            // written to the buffer.
            if (szActionScript_length >= 512) return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;        // 检查字符串长度上溢出
            ret = destBuf.writeCString( this.szActionScript, szActionScript_length);	// 字段szActionScript的pack
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;

            ret = destBuf.writeUInt8(0);	// 可能的字符串结尾数据0的pack
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
            int szActionScript_size_bufUsed = destBuf.getUsedSize() - szActionScript_bufBegin;
            // The action script's count is written back; with an empty begin script and "go" here,
            // this slot sits at offset 9 and the action bytes end at offset 16.
            ret = destBuf.writeUInt32((uint)(szActionScript_size_bufUsed), szActionScript_size_indicatorBegin);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
	  
            // pack szEndEventScript Attributed Count
            int szEndEventScript_size_indicatorBegin = destBuf.getUsedSize();
            // The end script gets the same treatment; all three empty give a 19-byte record: 4 for
            // dwID plus 5 per script.
            ret = destBuf.reserve(4);
            if(TdrError.ErrorType.TDR_NO_ERROR != ret)	return ret;
            int szEndEventScript_bufBegin = destBuf.getUsedSize();
            int szEndEventScript_length = TdrTypeUtil.cstrlen(this.szEndEventScript);
            // The same 512 limit applies to the end script, checked only after the first two
            // scripts are already packed.
            if (szEndEventScript_length >= 512) return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;        // 检查字符串长度上溢出
            ret = destBuf.writeCString( this.szEndEventScript, szEndEventScript_length);	// 字段szEndEventScript的pack
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;

            ret = destBuf.writeUInt8(0);	// 可能的字符串结尾数据0的pack
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
            int szEndEventScript_size_bufUsed = destBuf.getUsedSize() - szEndEventScript_bufBegin;
            // Once this count is written back the record is complete; nothing follows the end
            // script.
            ret = destBuf.writeUInt32((uint)(szEndEventScript_size_bufUsed), szEndEventScript_size_indicatorBegin);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;
            return ret;
        }

        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            // Same argument checks as pack; bad input never reaches the reader.
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);

            TdrError.ErrorType ret = this.unpack( ref srcBuf, cutVer);
            // usedSize is set whether or not unpack succeeded, so it also tells how far a failed
            // read got.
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
	  
            // unpack szBeginEventScript Attributed Count 
            uint szBeginEventScript_attrCount = 0;
            // Reads the begin script's byte count, which includes its terminator.
            ret = srcBuf.readUInt32(ref szBeginEventScript_attrCount);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
            // Widening to long compares the full uint count with the bytes left, so an oversized
            // count stops here before any copy.
            if ((long)szBeginEventScript_attrCount > srcBuf.getLeftSize()) return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            // The count may not exceed the destination array, 512 bytes after construction.
            if ((int)szBeginEventScript_attrCount > this.szBeginEventScript.GetLength(0)) return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            // A zero count is refused: even an empty script carries one terminator byte.
            if ((uint)1 > szBeginEventScript_attrCount) return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;

            ret = srcBuf.readCString( ref this.szBeginEventScript, (int)szBeginEventScript_attrCount);	// 字段szBeginEventScript的unpack
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;

            // The byte at count-1 must be the terminator.
            if (this.szBeginEventScript[szBeginEventScript_attrCount-1] != 0) return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            int szBeginEventScript_length_inbuf = TdrTypeUtil.cstrlen(this.szBeginEventScript) + 1;
            // cstrlen+1 must equal the count, so no zero may come earlier: count 3 with "go\0"
            // passes, "g\0\0" gives 2 and fails with TDR_ERR_STR_LEN_CONFLICT.
            if (szBeginEventScript_attrCount != (uint)szBeginEventScript_length_inbuf) return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
	  
            // unpack szActionScript Attributed Count 
            uint szActionScript_attrCount = 0;
            // The action script's count is read only after the begin script has passed every
            // check; a failure there leaves this field untouched.
            ret = srcBuf.readUInt32(ref szActionScript_attrCount);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
            // Same guards in the same order: bytes left, array length, then minimum of 1.
            if ((long)szActionScript_attrCount > srcBuf.getLeftSize()) return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            if ((int)szActionScript_attrCount > this.szActionScript.GetLength(0)) return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            if ((uint)1 > szActionScript_attrCount) return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;

            ret = srcBuf.readCString( ref this.szActionScript, (int)szActionScript_attrCount);	// 字段szActionScript的unpack
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;

            // Terminator and length agreement are checked just as for the begin script.
            if (this.szActionScript[szActionScript_attrCount-1] != 0) return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            int szActionScript_length_inbuf = TdrTypeUtil.cstrlen(this.szActionScript) + 1;
            if (szActionScript_attrCount != (uint)szActionScript_length_inbuf) return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
	  
            // unpack szEndEventScript Attributed Count 
            uint szEndEventScript_attrCount = 0;
            // The end script's count is the last value in the record.
            ret = srcBuf.readUInt32(ref szEndEventScript_attrCount);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) return ret;
            // A count larger than what is left in the buffer fails with TDR_ERR_SHORT_BUF_FOR_READ
            // even though the first two scripts are already overwritten.
            if ((long)szEndEventScript_attrCount > srcBuf.getLeftSize()) return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            if ((int)szEndEventScript_attrCount > this.szEndEventScript.GetLength(0)) return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            if ((uint)1 > szEndEventScript_attrCount) return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;

            ret = srcBuf.readCString( ref this.szEndEventScript, (int)szEndEventScript_attrCount);	// 字段szEndEventScript的unpack
            if (TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;

            // Passing these two checks means the end script holds exactly count-1 content bytes
            // followed by its zero.
            if (this.szEndEventScript[szEndEventScript_attrCount-1] != 0) return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            int szEndEventScript_length_inbuf = TdrTypeUtil.cstrlen(this.szEndEventScript) + 1;
            if (szEndEventScript_attrCount != (uint)szEndEventScript_length_inbuf) return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            return ret;
        }

        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            // Same argument checks and wrapping as unpack.
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);

            TdrError.ErrorType ret = this.load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return ret;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // Calls disableEndian on the reader before reading, which unpack does not do.
            srcBuf.disableEndian();
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (cutVer == 0 || CURRVERSION < cutVer) cutVer = CURRVERSION;
            if (BASEVERSION > cutVer) return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            ret = srcBuf.readUInt32( ref this.dwID );	// 字段dwID的load
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)	return ret;
            // Each script is read with a fixed count of 512 instead of a count from the buffer,
            // and none of unpack's terminator or length checks are applied.
            int szBeginEventScript_attrCount = (int)(512);
            ret = srcBuf.readCString( ref this.szBeginEventScript, szBeginEventScript_attrCount);	// 字段szBeginEventScript的load
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)	return ret;
            int szActionScript_attrCount = (int)(512);
            ret = srcBuf.readCString( ref this.szActionScript, szActionScript_attrCount);	// 字段szActionScript的load
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)	return ret;
            int szEndEventScript_attrCount = (int)(512);
            ret = srcBuf.readCString( ref this.szEndEventScript, szEndEventScript_attrCount);	// 字段szEndEventScript的load
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)	return ret;
            return ret;
        }

        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            // The visual text is copied out even on failure, holding whatever was printed before
            // the error.
            TdrVisualBuf destBuf = new TdrVisualBuf();

            TdrError.ErrorType ret = this.visualize( ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();

            return ret;
        }

        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent,  char separator)
        {

            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            // Prints dwID with "{0:d}", then each script through printString, in declaration order
            // under bracketed names.
            ret = TdrBufUtil.printVariable( ref destBuf, indent, separator, "[dwID]", "{0:d}", this.dwID);	// 字段dwID的check
            if(TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;

            ret = TdrBufUtil.printString( ref destBuf, indent, separator, "[szBeginEventScript]", this.szBeginEventScript);	// 字段szBeginEventScript的check
            if(TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;

            ret = TdrBufUtil.printString( ref destBuf, indent, separator, "[szActionScript]", this.szActionScript);	// 字段szActionScript的check
            if(TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;

            ret = TdrBufUtil.printString( ref destBuf, indent, separator, "[szEndEventScript]", this.szEndEventScript);	// 字段szEndEventScript的check
            if(TdrError.ErrorType.TDR_NO_ERROR != ret) return ret;

            return ret;
       }

        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {       
	        // Invalid arguments give TDR_ERR_INVALID_BUFFER_PARAMETER; only valid ones reach the
	        // overload below.
	        if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);

            TdrError.ErrorType ret = this.getSizeInfo( srcBuf, ref sizeInfo);
            return ret;
        }

        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {       
            // Returns TDR_ERR_HAVE_NOT_SET_SIZEINFO for any reader, without reading from it.
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
     }
}
