/*
 * Defines three records that can write themselves to a byte buffer and read themselves back
 * through the tsf4g_tdr_csharp buffer types. The first holds four numbers, two bounded
 * zero-terminated byte strings and up to ten nested PackItemInfo items; the second holds four
 * ints; the third holds two ints. Each byte-array method (pack, unpack, load) checks the caller's
 * array and size, wraps it in a TdrWriteBuf or TdrReadBuf, and passes that to the buffer method.
 * The buffer method clamps cutVer, moves the fields in declaration order and returns at the first
 * code other than success. pack's write order must match unpack's read order; load reads a
 * fixed-width layout instead, and visualize renders each field as text into a TdrVisualBuf.
 */
using System;
using tsf4g_tdr_csharp;

namespace PkgCS
{
    /// <summary>
    /// Holds two signed ints, two unsigned ints, two zero-terminated byte strings with capacities
    /// of 64 and 256, and a count that selects how many of ten PackItemInfo slots take part in
    /// pack, unpack and visualize; load reads all ten regardless.
    /// </summary>
    public class ShopPackInfo : tsf4g_csharp_interface
    {
        public int iPackTypeId;
        public int iIconId;
        public uint dwGold;
        public uint dwGem;
        /// <summary>
        /// The constructor gives this a capacity of 64. pack accepts at most 63 bytes before the
        /// first zero, and unpack requires the stored length, terminator included, to fit in this
        /// array.
        /// </summary>
        public Byte[] szPackName;
        /// <summary>
        /// The constructor gives this a capacity of 256, so pack accepts at most 255 characters,
        /// and unpack requires the stored length with terminator to be at most 256.
        /// </summary>
        public Byte[] szPackDesc;
        /// <summary>
        /// pack, unpack and visualize accept only 0 to 10, returning TDR_ERR_MINUS_REFER_VALUE
        /// below 0 and TDR_ERR_REFER_SURPASS_COUNT above 10. The value bounds every loop over
        /// astPackItemInfo except the one in load.
        /// </summary>
        public int iCount;
        /// <summary>
        /// The constructor fills all ten slots. Slots at or past iCount are neither packed nor
        /// unpacked and keep whatever they held before the call.
        /// </summary>
        public PackItemInfo[] astPackItemInfo;
        
        /// <summary>
        /// Allocates both string arrays, the item array and all ten item objects up front. pack,
        /// unpack and load therefore index slots directly without allocating; only visualize checks
        /// for null.
        /// </summary>
        public ShopPackInfo()
        {
            szPackName = new Byte[64];
            szPackDesc = new Byte[256];
            astPackItemInfo = new PackItemInfo[10];
            for (int i=0; i<10; ++i)
            {
                astPackItemInfo[i] = new PackItemInfo();
            }
        }

        /// <summary>
        /// Returns success without touching any field, because the constructor has already done all
        /// setup.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            
            return ret;
        }

        /// <summary>
        /// Wraps the caller's array in a TdrWriteBuf limited to size bytes. size may equal the
        /// array length but not exceed it, and a null or empty array is rejected before anything is
        /// written. On success buffer receives getBeginPtr's result and usedSize the bytes written;
        /// on failure both ref arguments are left untouched.
        /// </summary>
        public TdrError.ErrorType pack(ref Byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
          if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
          {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
          }
          
          TdrWriteBuf destBuf = new TdrWriteBuf(ref buffer, size);
          TdrError.ErrorType ret = pack(ref destBuf, cutVer);
          if (TdrError.ErrorType.TDR_NO_ERROR == ret)
          {
            // Callers read the packed bytes from the reference left in buffer after the call,
            // since it is replaced with getBeginPtr's result here.
            buffer = destBuf.getBeginPtr();
            usedSize = destBuf.getUsedSize();
          }
          return ret;
        }

        
        /// <summary>
        /// Writes four 32-bit numbers, two length-prefixed strings, the count, then iCount nested
        /// items, in exactly the order unpack reads them. Any change to this order needs the same
        /// change in unpack.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType ret= TdrError.ErrorType.TDR_NO_ERROR;
            int i;
            
            // A cutVer of 0, or one above CURRVERSION, is replaced by CURRVERSION. For example, 7
            // becomes 1, and the nested items below receive that clamped value.
            if (0 == cutVer || CURRVERSION < cutVer )
            {
                cutVer = CURRVERSION; 
            }
            
            /*严格版本的裁剪情况下，做限制性检查*/
            if (BASEVERSION > cutVer )
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            ret = destBuf.writeInt32(this.iPackTypeId);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
        
            ret = destBuf.writeInt32(this.iIconId);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
        
            ret = destBuf.writeUInt32(this.dwGold);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
        
            ret = destBuf.writeUInt32(this.dwGem);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
        
            {
                // The length prefix is unknown until the string is written. So the current offset
                // is saved and 4 bytes are reserved, and the real value is back-filled at iCurrPos
                // after the string.
                int iCurrPos = destBuf.getUsedSize();
                ret = destBuf.reserve(4); 
                
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }

              // pstrCPos marks the first string byte after the reserved prefix, so the later
              // subtraction counts only the characters and the terminator.
              int pstrCPos = destBuf.getUsedSize();
              int iStrRealLen = TdrTypeUtil.cstrlen(this.szPackName);
              // The limit keeps room for the terminator in the 64-byte field: 63 characters pass,
              // while 64 or more are rejected before any string byte is written.
              if (64 <= iStrRealLen) 
              {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG; 
              }

              ret = destBuf.writeCString(this.szPackName, iStrRealLen);
              if (TdrError.ErrorType.TDR_NO_ERROR != ret)
              {
                return ret;
              }

              // A zero byte is written after the characters, so the recorded length includes the
              // terminator. unpack relies on this when it requires the last copied byte to be
              // zero.
              ret = destBuf.writeUInt8(0);
              if (TdrError.ErrorType.TDR_NO_ERROR != ret)
              {
                return ret;
              }

                // Suppose cstrlen reports 5 and writeCString emits those 5 bytes; then cstrUsedLen
                // is 5 + 1 = 6, and 6 is written into the slot reserved at iCurrPos.
                int cstrUsedLen = destBuf.getUsedSize() - pstrCPos; 
                ret = destBuf.writeUInt32((uint)cstrUsedLen, iCurrPos); 
                
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }
        
            {
                int iCurrPos = destBuf.getUsedSize();
                // Same reserve, write, terminate and back-fill sequence as the name, but with a
                // 256-byte limit, so at most 255 characters are accepted.
                ret = destBuf.reserve(4); 
                
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }

              int pstrCPos = destBuf.getUsedSize();
              int iStrRealLen = TdrTypeUtil.cstrlen(this.szPackDesc);
              if (256 <= iStrRealLen) 
              {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG; 
              }

              ret = destBuf.writeCString(this.szPackDesc, iStrRealLen);
              if (TdrError.ErrorType.TDR_NO_ERROR != ret)
              {
                return ret;
              }

              ret = destBuf.writeUInt8(0);
              if (TdrError.ErrorType.TDR_NO_ERROR != ret)
              {
                return ret;
              }

                int cstrUsedLen = destBuf.getUsedSize() - pstrCPos; 
                ret = destBuf.writeUInt32((uint)cstrUsedLen, iCurrPos); 
                
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }
        
            // The count is written before its range check. A negative or over-10 count therefore
            // leaves the earlier fields and the count in destBuf, while the byte-array pack leaves
            // buffer and usedSize unchanged.
            ret = destBuf.writeInt32(this.iCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            if ( 0 > this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }

            if ( 10 < this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            // Only the first iCount slots are written, each with the clamped cutVer. For iCount 3,
            // slots 0 to 2 are packed and slots 3 to 9 never reach the output.
            for(i=0; i<this.iCount; i++)
            {
                ret = this.astPackItemInfo[i].pack(ref destBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }
        
            return ret;
        }

        /// <summary>
        /// Unlike pack, this sets usedSize even when unpacking fails, reporting how far the reader
        /// got. Any fields read before the failure stay assigned.
        /// </summary>
        public TdrError.ErrorType unpack(ref Byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
          if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
          {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
          }
          
          TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
          TdrError.ErrorType iRet = this.unpack(ref srcBuf, cutVer);
          usedSize = srcBuf.getUsedSize();
          
          return iRet;
        }

        /// <summary>
        /// Reads pack's layout in the same order straight into this object's fields. A failure
        /// partway leaves the earlier fields updated and the later ones as they were before the
        /// call.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret= TdrError.ErrorType.TDR_NO_ERROR;
            int i;
            
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION; 
            }
            
            /*严格版本的裁剪情况下，做限制性检查*/
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = srcBuf.readInt32(ref this.iPackTypeId);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
        
            ret = srcBuf.readInt32(ref this.iIconId);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
        
            ret = srcBuf.readUInt32(ref this.dwGold);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
        
            ret = srcBuf.readUInt32(ref this.dwGem);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
        
            {
              UInt32 udwCStrLen=0;

              // This prefix is the byte count that pack back-filled, terminator included.
              ret = srcBuf.readUInt32(ref udwCStrLen);
              if (TdrError.ErrorType.TDR_NO_ERROR != ret)
              {
                return ret;
              }

              // This check runs first and compares in 64-bit. An oversized prefix such as
              // 4,000,000,000 therefore fails here, before the (int) cast in the next test could
              // turn it negative.
              if ((long)udwCStrLen > srcBuf.getLeftSize())
              {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ ;
              }

              // The prefix must fit the 64-byte array and be at least 1. The lower bound also
              // keeps the index udwCStrLen-1 below from underflowing.
              if ((int)udwCStrLen > this.szPackName.GetLength(0))
              {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG; 
              }
              else if(1 > udwCStrLen )
              {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL ;
              }

              ret = srcBuf.readCString(ref this.szPackName, ((int)udwCStrLen));
              if (TdrError.ErrorType.TDR_NO_ERROR != ret)
              {
                return ret;
              }

              // The last copied byte must be the terminator that pack appended.
              if(this.szPackName[udwCStrLen-1]!=0 )
              {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT ;
              }

              // Adding 1 for the terminator makes a well-formed string match pack's prefix. An
              // embedded zero shortens cstrlen: a prefix of 4 with bytes a, b, 0, 0 gives 2 + 1 =
              // 3, which is rejected.
              int iStrRealLen = TdrTypeUtil.cstrlen(this.szPackName) + 1;   /* string last '\0'*/

              if ((long)udwCStrLen != iStrRealLen)
              {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT ;
              }

            }
            
            {
              // Same four checks as the name (remaining bytes, capacity, minimum 1, terminator and
              // length agreement), made against the 256-byte desc array.
              UInt32 udwCStrLen=0;

              ret = srcBuf.readUInt32(ref udwCStrLen);
              if (TdrError.ErrorType.TDR_NO_ERROR != ret)
              {
                return ret;
              }

              if ((long)udwCStrLen > srcBuf.getLeftSize())
              {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ ;
              }

              if ((int)udwCStrLen > this.szPackDesc.GetLength(0))
              {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG; 
              }
              else if(1 > udwCStrLen )
              {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL ;
              }

              ret = srcBuf.readCString(ref this.szPackDesc, ((int)udwCStrLen));
              if (TdrError.ErrorType.TDR_NO_ERROR != ret)
              {
                return ret;
              }

              if(this.szPackDesc[udwCStrLen-1]!=0 )
              {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT ;
              }

              int iStrRealLen = TdrTypeUtil.cstrlen(this.szPackDesc) + 1;   /* string last '\0'*/

              if ((long)udwCStrLen != iStrRealLen)
              {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT ;
              }

            }
            
            // Checking iCount before the loop keeps every index inside the ten-slot array. For
            // example, a stored count of 11 is rejected before any item is read.
            ret = srcBuf.readInt32(ref this.iCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            if ( 0 > this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }

            if ( 10 < this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            // Slots from iCount up to 9 are not read and keep the values they had before this
            // call.
            for(i=0; i<this.iCount; i++)
            {
                ret = this.astPackItemInfo[i].unpack(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }

            return ret;
        }

        /// <summary>
        /// Same buffer checks and usedSize reporting as the byte-array unpack, but delegates to
        /// load, whose layout has no length prefixes.
        /// </summary>
        public TdrError.ErrorType load(ref Byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
          if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
          {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
          }
          
          TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
          TdrError.ErrorType iRet = this.load(ref srcBuf, cutVer);
          usedSize = srcBuf.getUsedSize();
          
          return iRet;
        }

        /// <summary>
        /// Reads a fixed-width layout: the four numbers, the name as exactly 64 bytes, the desc as
        /// exactly 256 bytes, the count, and then all ten items through their own load.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            
            int i;
            // disableEndian is called on the reader before any field is read, so every read here
            // follows that setting, and the nested loads reuse the same reader. unpack never makes
            // this call.
            srcBuf.disableEndian();
            
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION; 
            }
            
            /*严格版本的裁剪情况下，做限制性检查*/
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            ret = srcBuf.readInt32(ref this.iPackTypeId);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
        
            ret = srcBuf.readInt32(ref this.iIconId);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
        
            ret = srcBuf.readUInt32(ref this.dwGold);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
        
            ret = srcBuf.readUInt32(ref this.dwGem);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
        
            {
                // The full field width is read with no prefix and no terminator check, so 64 bytes
                // are consumed whatever the length of the text inside.
                Int32 iSrcSize = 64;

                ret = srcBuf.readCString(ref this.szPackName, iSrcSize);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                  return ret;
                }
            }
        
            {
                Int32 iSrcSize = 256;

                ret = srcBuf.readCString(ref this.szPackDesc, iSrcSize);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                  return ret;
                }
            }
        
            // Here iCount is only stored; the loop below does not use it. For example, a stored 3
            // still leads to ten item loads.
            ret = srcBuf.readInt32(ref this.iCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            // Each of the ten items loads from the same reader with the clamped cutVer, so the
            // load layout always contains ten item records.
            for (i=0; i<10; ++i)
            {
                ret = this.astPackItemInfo[i].load(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }
            return ret;
        }
        /// <summary>
        /// Renders into a fresh TdrVisualBuf and assigns its text to buffer whatever code comes
        /// back, so text produced before an error is still returned.
        /// </summary>
        public TdrError.ErrorType visualize(ref String buffer, int indent, char separator)
        {
            TdrVisualBuf visualBuf = new TdrVisualBuf();
            TdrError.ErrorType iRet = this.visualize(ref visualBuf, indent, separator);
            buffer = visualBuf.getVisualBuf();

            return iRet;
        }

        /// <summary>
        /// Prints each scalar and string field in declaration order, then the selected items,
        /// passing indent and separator straight to TdrBufUtil and stopping at the first error.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType ret= TdrError.ErrorType.TDR_NO_ERROR;
            int i;

            {
                ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iPackTypeId]", "{0:d}", this.iPackTypeId);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }
        
            {
                ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iIconId]", "{0:d}", this.iIconId);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }
        
            {
                ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwGold]", "{0:d}", this.dwGold);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }
        
            {
                ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwGem]", "{0:d}", this.dwGem);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }
        
            {
                ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szPackName]", this.szPackName);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }
        
            {
                ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szPackDesc]", this.szPackDesc);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }
        
            {
                ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}", this.iCount);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }

            // iCount is printed before this check, so an out-of-range count still appears in the
            // text ahead of the error code.
            if ( 0 > this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }

            if ( 10 < this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            for (i=0; i<this.iCount; ++i)
            {
                // The array and its elements are public, so a slot can be null; such a slot is
                // skipped and produces no header line.
                if (null == this.astPackItemInfo[i])
                {
                    continue;
                }

                ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astPackItemInfo]", i, true);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
                // A negative indent is passed to nested items unchanged, while a non-negative one
                // grows by 1. For example, indent 2 prints item fields at 3, and indent -1 stays
                // -1.
                if (0 > indent)
                {
                    ret = this.astPackItemInfo[i].visualize(ref destBuf, indent, separator);
                }
                else
                {
                    ret = this.astPackItemInfo[i].visualize(ref destBuf, indent+1, separator);
                }
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }

            return ret;
        }

       /// <summary>
       /// Checks size against the array length and wraps the array in a reader, but the result
       /// comes entirely from the overload below.
       /// </summary>
       public TdrError.ErrorType getSizeInfo(Byte[] buffer, int size, ref UInt32 sizeInfo)
       {
         if (0 == buffer.GetLength(0) || size > buffer.GetLength(0))
         {
           return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER ;
         }

         TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
         TdrError.ErrorType ret = getSizeInfo(srcBuf, ref sizeInfo);

         return ret;
       }
        /*获取变长数组的情况下，元素个数*/
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref UInt32 sizeInfo)
       {
              // Always returns this code and leaves sizeInfo unchanged, whatever reader is passed.
              return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
       }
        /// <summary>
        /// Both versions are 1, so the clamp in pack, unpack and load turns a cutVer of 0 or above
        /// 1 into 1.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
    };
    /// <summary>
    /// Holds four signed 32-bit integers. pack, unpack and load move them in the same order, with
    /// no length prefixes or range checks, so the two layouts agree field for field.
    /// </summary>
    public class AddDropInfo : tsf4g_csharp_interface
    {
        public int iStageType;
        public int iStageBeginID;
        public int iStageEndID;
        public int iDropID;
        
        public AddDropInfo()
        {
        }

        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            
            return ret;
        }

        /// <summary>
        /// Same contract as ShopPackInfo's byte-array pack: size must not exceed the array length,
        /// and buffer and usedSize change only on success.
        /// </summary>
        public TdrError.ErrorType pack(ref Byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
          if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
          {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
          }
          
          TdrWriteBuf destBuf = new TdrWriteBuf(ref buffer, size);
          TdrError.ErrorType ret = pack(ref destBuf, cutVer);
          if (TdrError.ErrorType.TDR_NO_ERROR == ret)
          {
            buffer = destBuf.getBeginPtr();
            usedSize = destBuf.getUsedSize();
          }
          return ret;
        }

        
        /// <summary>
        /// Writes the four ints in declaration order after the cutVer clamp. There are no
        /// variable-length parts, so every successful pack writes the same four fields.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType ret= TdrError.ErrorType.TDR_NO_ERROR;
            
            if (0 == cutVer || CURRVERSION < cutVer )
            {
                cutVer = CURRVERSION; 
            }
            
            /*严格版本的裁剪情况下，做限制性检查*/
            if (BASEVERSION > cutVer )
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            ret = destBuf.writeInt32(this.iStageType);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
        
            ret = destBuf.writeInt32(this.iStageBeginID);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
        
            ret = destBuf.writeInt32(this.iStageEndID);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
        
            ret = destBuf.writeInt32(this.iDropID);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
        
            return ret;
        }

        /// <summary>
        /// usedSize is reported whether or not unpacking succeeds.
        /// </summary>
        public TdrError.ErrorType unpack(ref Byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
          if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
          {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
          }
          
          TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
          TdrError.ErrorType iRet = this.unpack(ref srcBuf, cutVer);
          usedSize = srcBuf.getUsedSize();
          
          return iRet;
        }

        /// <summary>
        /// Reads the four ints back in pack's order. A short buffer stops at the first failing
        /// read, with the earlier fields already overwritten.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret= TdrError.ErrorType.TDR_NO_ERROR;
            
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION; 
            }
            
            /*严格版本的裁剪情况下，做限制性检查*/
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = srcBuf.readInt32(ref this.iStageType);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
        
            ret = srcBuf.readInt32(ref this.iStageBeginID);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
        
            ret = srcBuf.readInt32(ref this.iStageEndID);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
        
            ret = srcBuf.readInt32(ref this.iDropID);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
        
            return ret;
        }

        public TdrError.ErrorType load(ref Byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
          if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
          {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
          }
          
          TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
          TdrError.ErrorType iRet = this.load(ref srcBuf, cutVer);
          usedSize = srcBuf.getUsedSize();
          
          return iRet;
        }

        /// <summary>
        /// Calls disableEndian on the reader and then makes the same four reads as unpack, so the
        /// two paths differ only in that reader setting.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            
            srcBuf.disableEndian();
            
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION; 
            }
            
            /*严格版本的裁剪情况下，做限制性检查*/
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            ret = srcBuf.readInt32(ref this.iStageType);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
        
            ret = srcBuf.readInt32(ref this.iStageBeginID);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
        
            ret = srcBuf.readInt32(ref this.iStageEndID);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
        
            ret = srcBuf.readInt32(ref this.iDropID);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
        
            return ret;
        }
        public TdrError.ErrorType visualize(ref String buffer, int indent, char separator)
        {
            TdrVisualBuf visualBuf = new TdrVisualBuf();
            TdrError.ErrorType iRet = this.visualize(ref visualBuf, indent, separator);
            buffer = visualBuf.getVisualBuf();

            return iRet;
        }

        /// <summary>
        /// Prints the four ints in declaration order, stopping at the first print error.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType ret= TdrError.ErrorType.TDR_NO_ERROR;
            

            {
                ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iStageType]", "{0:d}", this.iStageType);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }
        
            {
                ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iStageBeginID]", "{0:d}", this.iStageBeginID);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }
        
            {
                ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iStageEndID]", "{0:d}", this.iStageEndID);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }
        
            {
                ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iDropID]", "{0:d}", this.iDropID);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }
        
            return ret;
        }

       /// <summary>
       /// The result always comes from the overload below, which returns
       /// TDR_ERR_HAVE_NOT_SET_SIZEINFO.
       /// </summary>
       public TdrError.ErrorType getSizeInfo(Byte[] buffer, int size, ref UInt32 sizeInfo)
       {
         if (0 == buffer.GetLength(0) || size > buffer.GetLength(0))
         {
           return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER ;
         }

         TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
         TdrError.ErrorType ret = getSizeInfo(srcBuf, ref sizeInfo);

         return ret;
       }
        /*获取变长数组的情况下，元素个数*/
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref UInt32 sizeInfo)
       {
              return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
       }
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
    };
    /// <summary>
    /// Holds two signed 32-bit integers and moves them in declaration order through pack, unpack,
    /// load and visualize, following the same wrapper and clamp rules as the records above.
    /// </summary>
    public class AddGameCnt : tsf4g_csharp_interface
    {
        public int iGameType;
        public int iAddCnt;
        
        public AddGameCnt()
        {
        }

        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            
            return ret;
        }

        /// <summary>
        /// size must not exceed the array length; buffer and usedSize are updated only when packing
        /// succeeds.
        /// </summary>
        public TdrError.ErrorType pack(ref Byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
          if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
          {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
          }
          
          TdrWriteBuf destBuf = new TdrWriteBuf(ref buffer, size);
          TdrError.ErrorType ret = pack(ref destBuf, cutVer);
          if (TdrError.ErrorType.TDR_NO_ERROR == ret)
          {
            buffer = destBuf.getBeginPtr();
            usedSize = destBuf.getUsedSize();
          }
          return ret;
        }

        
        /// <summary>
        /// Writes the two ints in the order that unpack and load read them.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType ret= TdrError.ErrorType.TDR_NO_ERROR;
            
            if (0 == cutVer || CURRVERSION < cutVer )
            {
                cutVer = CURRVERSION; 
            }
            
            /*严格版本的裁剪情况下，做限制性检查*/
            if (BASEVERSION > cutVer )
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            ret = destBuf.writeInt32(this.iGameType);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
        
            ret = destBuf.writeInt32(this.iAddCnt);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
        
            return ret;
        }

        public TdrError.ErrorType unpack(ref Byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
          if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
          {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
          }
          
          TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
          TdrError.ErrorType iRet = this.unpack(ref srcBuf, cutVer);
          usedSize = srcBuf.getUsedSize();
          
          return iRet;
        }

        /// <summary>
        /// Reads the two ints in pack's order. If the second read fails, iGameType has already been
        /// overwritten.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret= TdrError.ErrorType.TDR_NO_ERROR;
            
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION; 
            }
            
            /*严格版本的裁剪情况下，做限制性检查*/
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = srcBuf.readInt32(ref this.iGameType);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
        
            ret = srcBuf.readInt32(ref this.iAddCnt);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
        
            return ret;
        }

        public TdrError.ErrorType load(ref Byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
          if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
          {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
          }
          
          TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
          TdrError.ErrorType iRet = this.load(ref srcBuf, cutVer);
          usedSize = srcBuf.getUsedSize();
          
          return iRet;
        }

        /// <summary>
        /// Calls disableEndian on the shared reader before the two reads, unlike unpack, and
        /// otherwise reads the same fields.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            
            srcBuf.disableEndian();
            
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION; 
            }
            
            /*严格版本的裁剪情况下，做限制性检查*/
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            ret = srcBuf.readInt32(ref this.iGameType);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
        
            ret = srcBuf.readInt32(ref this.iAddCnt);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
        
            return ret;
        }
        /// <summary>
        /// Assigns the rendered text to buffer even when an error code comes back.
        /// </summary>
        public TdrError.ErrorType visualize(ref String buffer, int indent, char separator)
        {
            TdrVisualBuf visualBuf = new TdrVisualBuf();
            TdrError.ErrorType iRet = this.visualize(ref visualBuf, indent, separator);
            buffer = visualBuf.getVisualBuf();

            return iRet;
        }

        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType ret= TdrError.ErrorType.TDR_NO_ERROR;
            

            {
                ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iGameType]", "{0:d}", this.iGameType);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }
        
            {
                ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iAddCnt]", "{0:d}", this.iAddCnt);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }
        
            return ret;
        }

       /// <summary>
       /// Wraps the array after the size check, but the result always comes from the overload
       /// below, which reports TDR_ERR_HAVE_NOT_SET_SIZEINFO.
       /// </summary>
       public TdrError.ErrorType getSizeInfo(Byte[] buffer, int size, ref UInt32 sizeInfo)
       {
         if (0 == buffer.GetLength(0) || size > buffer.GetLength(0))
         {
           return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER ;
         }

         TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
         TdrError.ErrorType ret = getSizeInfo(srcBuf, ref sizeInfo);

         return ret;
       }
        /*获取变长数组的情况下，元素个数*/
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref UInt32 sizeInfo)
       {
              return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
       }
        /// <summary>
        /// With both versions at 1, any cutVer other than 1 is clamped to 1 before the fields are
        /// moved.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
    };
}
