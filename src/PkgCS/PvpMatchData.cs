/*
 * Serializes a record to and from TDR buffers and prints it as text: a rival name string, a bet
 * id, sixteen statistics, three 64-bit times, a request count and ten nested pvpItemInfo entries.
 * The byte-array overloads check the array, wrap it in a TdrWriteBuf or TdrReadBuf, and delegate
 * to the buffer-object overloads, which handle the fields in one fixed order. pack and unpack
 * frame the name with a four-byte length prefix that counts the characters and their zero
 * terminator. load instead reads the name as a fixed 64-byte block, after disabling endian
 * handling on the reader. The clamped cutVer is passed on to each nested item, and the arrays are
 * filled in place.
 */
using System;
using tsf4g_tdr_csharp;
namespace PkgCS
{
    /// <summary>
    /// Generated from: PvpMatchData
    /// 
    /// </summary>
    public class PvpMatchData : tsf4g_csharp_interface
    {
        /// <summary>
        /// Zero-terminated byte string in a 64-byte array; pack accepts at most 63 characters so
        /// the terminator fits.
        /// </summary>
        public byte[]      szMatchrival;
        public Int32       iBetid;
        /// <summary>
        /// Sixteen values that are always written and read in full, with no count field.
        /// </summary>
        public Int32[]     statis;
        public UInt64      ullSettlementtime;
        public UInt64      ullMatchtime;
        public UInt64      ullReqmatchtime;
        public Int32       iPvpmatchreqcnt;
        /// <summary>
        /// Ten nested entries created by the constructor; pack, unpack and load call into every
        /// slot directly, so each slot must stay non-null.
        /// </summary>
        public pvpItemInfo[]     astPvpItem;

        /// <summary>
        /// cutVer is clamped into 14 to 33: 0 or anything above 33 becomes 33, a value from 14 to
        /// 33 is kept, and 1 to 13 makes pack, unpack and load fail with TDR_ERR_CUTVER_TOO_SMALL.
        /// </summary>
        public static readonly UInt32 BASEVERSION = 14;
        public static readonly UInt32 CURRVERSION = 33;

        public PvpMatchData()
        {
        	this.szMatchrival = new byte[64];
        	this.statis = new Int32[16];
        	this.astPvpItem = new pvpItemInfo[10];
        	// Every item slot is filled here so serialization can call into each one.
        	for (int i = 0; i<10; ++i)
			astPvpItem[i] = new pvpItemInfo();
        }

        /// <summary>
        /// Returns success without resetting fields or nested items.
        /// </summary>
        public  TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            return iRet;
        }

        // Object -> Buffer
        public  TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
        {
            if ((null == buffer) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrWriteBuf destBuf = new TdrWriteBuf(ref buffer, size);

            TdrError.ErrorType iRet = this.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
            {
                buffer = destBuf.getBeginPtr();
                // buffer and usedSize are copied back to the caller only on success.
                usedSize = destBuf.getUsedSize();
            }

            return iRet;
        }

        public  TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // Remembers where the length prefix goes and reserves four bytes for it; the real
            // value is written back there once the string has been emitted.
            int nLenPos = destBuf.getUsedSize();
            iRet = destBuf.reserve(sizeof(UInt32));
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // Marks the start of the string bytes; the prefix is measured from here.
            int nLenCounter = destBuf.getUsedSize();
            Int32 iStringLen;
            iStringLen = TdrTypeUtil.cstrlen(this.szMatchrival);
            // A length of 64 or more would leave no room for the terminator inside the 64-byte
            // field, so the limit is 63 characters.
            if (iStringLen >= 64)
            {
               return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }

            iRet = destBuf.writeCString(this.szMatchrival, (int)(iStringLen));
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // Appends the zero terminator explicitly, since writeCString is given only the length
            // of the characters before it.
            iRet = destBuf.writeUInt8((Byte)(0));
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // The prefix equals the bytes actually emitted since the reserve; for example, abc
            // gives 3 characters plus the terminator, so 4 is stored at nLenPos.
            UInt32 nLenCounted = (UInt32)(destBuf.getUsedSize() - nLenCounter);
            // Writes at the reserved offset rather than at the end, so the fields that follow land
            // after the string.
            iRet = destBuf.writeUInt32((UInt32)(nLenCounted), nLenPos);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = destBuf.writeInt32((Int32)(this.iBetid));
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // All sixteen statistics go out in index order, whatever their values.
            for (int i1 = 0; i1 < 16; i1++)
            {
                iRet = destBuf.writeInt32((Int32)(this.statis[i1]));
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }

            iRet = destBuf.writeUInt64((UInt64)(this.ullSettlementtime));
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = destBuf.writeUInt64((UInt64)(this.ullMatchtime));
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = destBuf.writeUInt64((UInt64)(this.ullReqmatchtime));
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = destBuf.writeInt32((Int32)(this.iPvpmatchreqcnt));
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // Each item is packed with the already clamped cutVer, so nested types see the same
            // version as this record.
            for (int i1 = 0; i1 < 10; i1++)
            {
                iRet = this.astPvpItem[i1].pack(ref destBuf, cutVer) ;
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

            }

            return iRet;
        }

        // Buffer -> Object
        public  TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
        {
            if ((null == buffer) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer,size);
            TdrError.ErrorType iRet = this.unpack(ref srcBuf, cutVer);
            // usedSize is set even on failure, reflecting how far reading got.
            usedSize = srcBuf.getUsedSize();

            return iRet;
        }

        public  TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            TdrError.ErrorType iRet =  TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            UInt32 nLenCounted = 0;
            iRet = srcBuf.readUInt32(ref nLenCounted);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // The declared length must fit in the unread part of the buffer and in the 64-byte
            // field, and must be at least 1 to hold the terminator.
            if ((long)nLenCounted > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }

            if((int)nLenCounted > this.szMatchrival.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }

            if (1 > nLenCounted)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }

            // Reads the counted bytes into the start of the existing array; bytes past them keep
            // their old contents.
            iRet = srcBuf.readCString(ref this.szMatchrival, (int)nLenCounted);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // The last counted byte must be the terminator.
            if (this.szMatchrival[nLenCounted - 1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            Int32 iStringLen = 0;
            // An earlier zero makes cstrlen shorter; for example, a prefix of 4 with bytes a, 0,
            // b, 0 gives 1 + 1 = 2, not 4, and is rejected.
            iStringLen = TdrTypeUtil.cstrlen(this.szMatchrival) + 1;
            if (nLenCounted != iStringLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }

            iRet = srcBuf.readInt32(ref this.iBetid);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            for (int i1 = 0; i1 < 16; i1++)
            {
                iRet = srcBuf.readInt32(ref this.statis[i1]);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }

            iRet = srcBuf.readUInt64(ref this.ullSettlementtime);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt64(ref this.ullMatchtime);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt64(ref this.ullReqmatchtime);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readInt32(ref this.iPvpmatchreqcnt);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            for (int i1 = 0; i1 < 10; i1++)
            {
                // Items are unpacked one after another from the same reader, so a failure partway
                // leaves earlier items updated and later ones unchanged.
                iRet = this.astPvpItem[i1].unpack(ref srcBuf, cutVer) ;
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }

            return iRet;
        }
        // Plain -> Object
        public  TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
        {
            if ((null == buffer) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
            TdrError.ErrorType iRet = this.load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();

            return iRet;
        }

        public  TdrError.ErrorType load(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            // This plain path has no length prefix and switches off endian handling on the reader.
            srcBuf.disableEndian();
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // The name is taken as a fixed 64-byte block, with no terminator or length checks.
            Int32 iStringLen = 64;
            iRet = srcBuf.readCString(ref this.szMatchrival, (int)(iStringLen));
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readInt32(ref this.iBetid);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            for (int i1 = 0; i1 < 16; i1++)
            {
                iRet = srcBuf.readInt32(ref this.statis[i1]);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }

            iRet = srcBuf.readUInt64(ref this.ullSettlementtime);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt64(ref this.ullMatchtime);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt64(ref this.ullReqmatchtime);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readInt32(ref this.iPvpmatchreqcnt);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            for (int i1 = 0; i1 < 10; i1++)
            {
                // Nested items use their own load path, so the whole record is read in plain form.
                iRet = this.astPvpItem[i1].load(ref srcBuf, cutVer) ;
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

            }

            return iRet;
        }

        // visualize value
        public  TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType iRet = this.visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();

            return iRet;
        }

        // Object -> VisualBuf
        public  TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            // Fields are printed in wire order, and printing stops at the first error.
            iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szMatchrival]", this.szMatchrival);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iBetid]", "{0:d}",(Int32)(this.iBetid));
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // statis is printed as a header with its fixed count of 16, then each value after a
            // space, then one separator to close the line.
            iRet = TdrBufUtil.printArray(ref destBuf, indent, separator, "[statis]", (Int32)(16));
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            for (int i1 = 0; i1 < 16; i1++)
            {
                iRet = destBuf.sprintf(" {0:d}", (Int32)(this.statis[i1]));
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            iRet = destBuf.sprintf("{0}", separator);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullSettlementtime]", "{0:d}",(UInt64)(this.ullSettlementtime));
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullMatchtime]", "{0:d}",(UInt64)(this.ullMatchtime));
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullReqmatchtime]", "{0:d}",(UInt64)(this.ullReqmatchtime));
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iPvpmatchreqcnt]", "{0:d}",(Int32)(this.iPvpmatchreqcnt));
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            for (int i1 = 0; i1 < 10; ++i1)
            {
                // Null slots are skipped here, although the serialization paths need every slot
                // filled.
                if (null == astPvpItem[i1])
                {
                    continue;
                }

                // Prints an index header for each item before its nested fields.
                iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[" + "astPvpItem" + "]", i1, true);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                 return iRet;
                }

                // A negative indent is passed down unchanged; otherwise nested items are indented
                // one level deeper, so 2 becomes 3.
                if (0 > indent)
                {
                    iRet = this.astPvpItem[i1].visualize(ref destBuf, indent, separator) ;
                }
                else
                {
                    iRet = this.astPvpItem[i1].visualize(ref destBuf, indent + 1, separator) ;
                }

                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }

            return iRet;
        }

        // Get the size information of buffer
        public  TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref UInt32 sizeInfo)
        {
            // Checks the array and forwards it; the result always comes from the overload below.
            if ((buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer,size);
            TdrError.ErrorType iRet = this.getSizeInfo(srcBuf, ref sizeInfo);

            return iRet;
        }

        public  TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref UInt32 sizeInfo)
        {
                // Always reports no size information for this type, leaving sizeInfo unchanged.
                return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
    }
}
