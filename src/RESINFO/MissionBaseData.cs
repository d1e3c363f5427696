/*
 * Converts a record of eight 32-bit integers and three zero-terminated byte strings to and from
 * tsf4g TDR buffers, and renders it as text. pack writes the fields in declaration order and puts
 * a 4-byte length before each string. unpack reads that same layout back and checks each length
 * against both the buffer and the target array. load reads a different layout, in which each
 * string fills a fixed 93 or 256 bytes with no length before it. Each byte[] overload only checks
 * the array and wraps it in a TDR buffer before calling the buffer overload, and each step returns
 * the first error code it meets.
 */
namespace RESINFO
{
  using System;
  using tsf4g_tdr_csharp;
  
  /// <summary>
  /// Fields are public and are overwritten in place by unpack and load. A read that fails partway
  /// leaves the fields before the failing one already replaced and the rest unchanged.
  /// </summary>
  public class MissionBaseData : tsf4g_csharp_interface
  {
    /// <summary>
    /// Both versions are 1. Normalization in pack, unpack and load turns a cutVer of 0 or anything
    /// above 1 into 1, so every call settles on version 1 and no field depends on the version.
    /// </summary>
    public  static readonly uint BASEVERSION = 1 ;
    public  static readonly uint CURRVERSION = 1 ;


    /// <summary>
    /// The eight Int32 fields go on the wire as plain 32-bit values, in declaration order, with the
    /// strings placed between them. The order here must match the order used by pack, unpack, load
    /// and visualize.
    /// </summary>
    public Int32	iID ;

    public Int32	iWorld ;

    public Int32	iStart ;

    public Int32	iEnd ;

     /// <summary>
     /// Zero-terminated byte string with a capacity of 93. pack accepts at most 92 bytes before the
     /// terminator.
     /// </summary>
     public byte[] szRare;

    public Int32	iRole ;

    public Int32	iMissionType ;

    public Int32	iCountType ;

     /// <summary>
     /// Zero-terminated byte string with a capacity of 256. pack accepts at most 255 bytes before
     /// the terminator.
     /// </summary>
     public byte[] szDesc;

    public Int32	iParam1 ;

     /// <summary>
     /// Same limits as szRare: 93 bytes of capacity, so at most 92 content bytes when packing.
     /// </summary>
     public byte[] szParam2;


    /// <summary>
    /// Allocates the string arrays at the sizes the serializers expect. unpack checks lengths
    /// against the current array lengths, while pack and load use the literals 93 and 256. If a
    /// caller replaces an array with one of another size, the limits therefore diverge.
    /// </summary>
    public MissionBaseData ()
    {
        szRare = new byte[93];
        szDesc = new byte[256];
        szParam2 = new byte[93];
    }

    /// <summary>
    /// Leaves every field as it is, including string contents already in the arrays, and reports
    /// success.
    /// </summary>
    public TdrError.ErrorType construct()
    {
      TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
      return iRet;
    }

    /// <summary>
    /// On success, buffer is set to the write buffer's begin pointer and usedSize to the number of
    /// bytes written. On any error, both are left as the caller passed them.
    /// </summary>
    public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
    {
      // Rejects a null or empty array and a size larger than the array, so the write buffer never
      // covers more than the array holds.
      if((null == buffer) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
      {
        return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER ;
      }

      TdrWriteBuf destBuf = new TdrWriteBuf(ref buffer,size);
      TdrError.ErrorType iRet  =  pack(ref destBuf, cutVer);
      if(TdrError.ErrorType.TDR_NO_ERROR == iRet)
      {
        buffer =  destBuf.getBeginPtr();
        usedSize = destBuf.getUsedSize();
      }
      return iRet ;
    }

    /// <summary>
    /// Writes straight into destBuf. A failure partway leaves the bytes already written in place,
    /// because nothing is rolled back.
    /// </summary>
    public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        uint userUsedSize = 0 ;
        int hostBegin = 0;
        int usedSizePos = 0 ;
        Int32 iOutCount ;
        

        // For example, cutVer 0 or 7 becomes 1, and cutVer 1 stays 1.
        if( 0 == cutVer ||
        CURRVERSION < cutVer )
        {
            cutVer = CURRVERSION;
        }
        if( BASEVERSION > cutVer )
        {
            return    TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        /** @brief write basic data type, writeCString*/
        
        iRet = destBuf.writeInt32( iID);

        if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }

        iRet = destBuf.writeInt32( iWorld);

        if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }

        iRet = destBuf.writeInt32( iStart);

        if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }

        iRet = destBuf.writeInt32( iEnd);

        if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }

        // Length-prefixed string. Note the current write position, reserve 4 bytes there, write
        // the string and its terminator, then go back and write the byte count into the reserved
        // slot. Example: szRare holding "abc" followed by zeros gives a count of 3, so 3 bytes
        // plus one zero are written and 4 is stored in the slot.
        if (1 == 1)
        {
            // The offset must be taken before reserve, because it marks where the length is filled
            // in later.
            usedSizePos = destBuf.getUsedSize();
            iRet = destBuf.reserve(TdrSize.sizeof_uint32);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            // hostBegin marks where the string bytes start, so the stored length covers only the
            // string and not the 4-byte slot.
            hostBegin = destBuf.getUsedSize();
            iOutCount = TdrTypeUtil.cstrlen(szRare);
            // A count of 93 or more leaves no room for the terminator within the 93-byte capacity,
            // so packing stops here, after the length slot has already been reserved.
            if (iOutCount >= 93)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            iRet = destBuf.writeCString(szRare, iOutCount);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            // Only iOutCount bytes are copied, so the terminator is added explicitly. unpack
            // requires this zero as the last counted byte.
            iRet = destBuf.writeUInt8((byte)'\0');
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            // The stored length includes the terminator, so an empty string is stored as 1, never
            // 0.
            userUsedSize = (uint)((int)destBuf.getUsedSize() - hostBegin);
            iRet = destBuf.writeUInt32(userUsedSize, usedSizePos);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
        }

        /** @brief write basic data type, writeCString*/
        
        iRet = destBuf.writeInt32( iRole);

        if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }

        iRet = destBuf.writeInt32( iMissionType);

        if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }

        iRet = destBuf.writeInt32( iCountType);

        if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }

        // Same length-prefixed layout for szDesc. Its limit is 256, so up to 255 content bytes are
        // written, plus the zero, giving a stored length of at most 256.
        if (1 == 1)
        {
            usedSizePos = destBuf.getUsedSize();
            iRet = destBuf.reserve(TdrSize.sizeof_uint32);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            hostBegin = destBuf.getUsedSize();
            iOutCount = TdrTypeUtil.cstrlen(szDesc);
            if (iOutCount >= 256)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            iRet = destBuf.writeCString(szDesc, iOutCount);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = destBuf.writeUInt8((byte)'\0');
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            userUsedSize = (uint)((int)destBuf.getUsedSize() - hostBegin);
            iRet = destBuf.writeUInt32(userUsedSize, usedSizePos);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
        }

        /** @brief write basic data type, writeCString*/
        
        iRet = destBuf.writeInt32( iParam1);

        if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }

        // Same length-prefixed layout for szParam2, with the 93-byte limit.
        if (1 == 1)
        {
            usedSizePos = destBuf.getUsedSize();
            iRet = destBuf.reserve(TdrSize.sizeof_uint32);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            hostBegin = destBuf.getUsedSize();
            iOutCount = TdrTypeUtil.cstrlen(szParam2);
            if (iOutCount >= 93)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            iRet = destBuf.writeCString(szParam2, iOutCount);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            iRet = destBuf.writeUInt8((byte)'\0');
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            userUsedSize = (uint)((int)destBuf.getUsedSize() - hostBegin);
            iRet = destBuf.writeUInt32(userUsedSize, usedSizePos);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
        }

        return iRet;
    }

    /// <summary>
    /// usedSize is set even when unpacking fails, so it reports how many bytes were consumed up to
    /// the point of failure.
    /// </summary>
    public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
    {
      if((null == buffer) ||(0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
      {
        return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER ;
      }

      TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
      TdrError.ErrorType iRet =  unpack(ref srcBuf,cutVer);
      usedSize = srcBuf.getUsedSize();
      return iRet;
    }

    /// <summary>
    /// Reads the layout written by pack and fills the fields in the same order. Each string must
    /// have a length that fits both the remaining input and the array, and must end exactly at its
    /// first zero byte.
    /// </summary>
    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        uint userUsedSize = 0 ;
        int iOutCount ;

        if( 0 == cutVer ||
            CURRVERSION < cutVer )
        {
            cutVer = CURRVERSION;
        }

        if( BASEVERSION > cutVer )
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        /** @brief read basic data type, readCString*/
        
        iRet = srcBuf.readInt32(ref iID);
        if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }

        iRet = srcBuf.readInt32(ref iWorld);
        if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }

        iRet = srcBuf.readInt32(ref iStart);
        if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }

        iRet = srcBuf.readInt32(ref iEnd);
        if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }

        // Reads the 4-byte length written by pack, then the string bytes, validating the length
        // before anything is copied into szRare.
        if (true)
        {
            userUsedSize = 0;
            iRet = srcBuf.readUInt32(ref userUsedSize);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            // A length that claims more bytes than remain in the input is rejected before any
            // string bytes are read.
            if ((long)userUsedSize > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }

            // A length above 93 would overflow szRare, so it is refused. A length of exactly 93 is
            // allowed here.
            if ((int)userUsedSize > szRare.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            // A length of 0 is refused because even an empty string carries its terminator, and
            // the check below indexes userUsedSize - 1.
            if(1 > userUsedSize)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }

            iRet = srcBuf.readCString(ref szRare, (Int32)userUsedSize);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            // The last counted byte must be the terminator. For example, a length of 4 with bytes
            // "abcd" fails here.
            if (this.szRare[(int)userUsedSize - 1] != (byte)0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // The first zero must be the last counted byte. With a length of 4 and bytes "ab\0\0",
            // cstrlen gives 2, and 2 + 1 = 3 differs from 4, so this fails. With "abc\0" it gives
            // 3 + 1 = 4, which matches.
            iOutCount = TdrTypeUtil.cstrlen(szRare) + 1;
            if ((long)userUsedSize != iOutCount)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
        }

        /** @brief read basic data type, readCString*/
        
        iRet = srcBuf.readInt32(ref iRole);
        if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }

        iRet = srcBuf.readInt32(ref iMissionType);
        if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }

        iRet = srcBuf.readInt32(ref iCountType);
        if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }

        // Same checks for szDesc, bounded by its 256-byte array.
        if (true)
        {
            userUsedSize = 0;
            iRet = srcBuf.readUInt32(ref userUsedSize);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            if ((long)userUsedSize > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }

            if ((int)userUsedSize > szDesc.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if(1 > userUsedSize)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }

            iRet = srcBuf.readCString(ref szDesc, (Int32)userUsedSize);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            if (this.szDesc[(int)userUsedSize - 1] != (byte)0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            iOutCount = TdrTypeUtil.cstrlen(szDesc) + 1;
            if ((long)userUsedSize != iOutCount)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
        }

        /** @brief read basic data type, readCString*/
        
        iRet = srcBuf.readInt32(ref iParam1);
        if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }

        // Same checks for szParam2, bounded by its 93-byte array.
        if (true)
        {
            userUsedSize = 0;
            iRet = srcBuf.readUInt32(ref userUsedSize);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            if ((long)userUsedSize > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }

            if ((int)userUsedSize > szParam2.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if(1 > userUsedSize)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }

            iRet = srcBuf.readCString(ref szParam2, (Int32)userUsedSize);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            if (this.szParam2[(int)userUsedSize - 1] != (byte)0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            iOutCount = TdrTypeUtil.cstrlen(szParam2) + 1;
            if ((long)userUsedSize != iOutCount)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
        }

        return iRet;
    }


    /// <summary>
    /// Validates the array the same way as unpack, and reports the bytes consumed even on failure.
    /// </summary>
    public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
    {
      if((null == buffer) ||(0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
      {
        return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER ;
      }

      TdrReadBuf destBuf = new TdrReadBuf(ref buffer, size);
      TdrError.ErrorType iRet = load(ref destBuf,cutVer);
      usedSize = destBuf.getUsedSize();
      return  iRet;
    }

    /// <summary>
    /// Reads a fixed-width layout: each int in turn, then each string as a block of its full
    /// capacity with no length prefix. The input must therefore be laid out this way, not as pack
    /// writes it.
    /// </summary>
    public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        Int32 iOutCount ;

        // disableEndian is called before any read, so every field read below goes through the
        // buffer in that mode.
        srcBuf.disableEndian();
        if( 0 == cutVer ||
            CURRVERSION < cutVer )
        {
            cutVer = CURRVERSION;
        }
        if( BASEVERSION > cutVer )
        {
            return    TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        /** @brief read basic data type, readCString*/
        
        iRet = srcBuf.readInt32(ref iID);

        if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }

        iRet = srcBuf.readInt32(ref iWorld);

        if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }

        iRet = srcBuf.readInt32(ref iStart);

        if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }

        iRet = srcBuf.readInt32(ref iEnd);

        if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }

        // Exactly 93 bytes are read for szRare whatever its content, unlike unpack, which reads
        // only the counted bytes.
        iOutCount = 93;
        iRet = srcBuf.readCString(ref szRare, iOutCount);
if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
{
    return iRet;
}

        /** @brief read basic data type, readCString*/
        
        iRet = srcBuf.readInt32(ref iRole);

        if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }

        iRet = srcBuf.readInt32(ref iMissionType);

        if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }

        iRet = srcBuf.readInt32(ref iCountType);

        if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }

        // szDesc takes a fixed 256 bytes in this layout.
        iOutCount = 256;
        iRet = srcBuf.readCString(ref szDesc, iOutCount);
if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
{
    return iRet;
}

        /** @brief read basic data type, readCString*/
        
        iRet = srcBuf.readInt32(ref iParam1);

        if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet;
        }

        // szParam2 takes a fixed 93 bytes, the last field of the record.
        iOutCount = 93;
        iRet = srcBuf.readCString(ref szParam2, iOutCount);
if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
{
    return iRet;
}

        return iRet;
    }


    /// <summary>
    /// buffer receives the accumulated text even when a field fails to print, so on error it holds
    /// the lines written before the failure.
    /// </summary>
    public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
    {
      tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
      TdrError.ErrorType iRet = visualize(ref destBuf,indent, separator);
      buffer = destBuf.getVisualBuf();
      return iRet;
    }

    /// <summary>
    /// Prints each field in declaration order, each line labelled with its bracketed name and
    /// formatted with indent and separator. Ints use the decimal format and strings go through
    /// printString.
    /// </summary>
    public TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
    {
        tsf4g_tdr_csharp.TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iID]", "{0:d}", iID);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet ;
        }
        iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iWorld]", "{0:d}", iWorld);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet ;
        }
        iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iStart]", "{0:d}", iStart);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet ;
        }
        iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iEnd]", "{0:d}", iEnd);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet ;
        }
        // The whole array is handed to printString, so what it shows depends on how that helper
        // treats the zero terminator.
        iRet = tsf4g_tdr_csharp.TdrBufUtil.printString(ref destBuf, indent, separator, "[szRare]", szRare);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet ;
        }
        iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iRole]", "{0:d}", iRole);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet ;
        }
        iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iMissionType]", "{0:d}", iMissionType);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet ;
        }
        iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCountType]", "{0:d}", iCountType);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet ;
        }
        iRet = tsf4g_tdr_csharp.TdrBufUtil.printString(ref destBuf, indent, separator, "[szDesc]", szDesc);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet ;
        }
        iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iParam1]", "{0:d}", iParam1);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet ;
        }
        iRet = tsf4g_tdr_csharp.TdrBufUtil.printString(ref destBuf, indent, separator, "[szParam2]", szParam2);
        if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return iRet ;
        }
        return iRet ;
    }


    /// <summary>
    /// An invalid array still yields TDR_ERR_INVALID_BUFFER_PARAMETER, because the check runs
    /// before the buffer overload. Otherwise the result is that overload's code, and sizeInfo is
    /// left unchanged.
    /// </summary>
    public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
    {
      if((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
      {
        return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
      }
      TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
      TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
      return iRet;
    }

    /// <summary>
    /// Ignores srcBuf and sizeInfo and always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO.
    /// </summary>
    public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
    {
        return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
    }



  }
}
