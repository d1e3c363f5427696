/*
 * Defines two nested record types that turn a prize list into a binary wire form and back, and
 * into indented text. PrizeInfo holds one main PrizeInfoItem plus up to five compensation items,
 * and ArkPrizeInfo holds up to twenty PrizeInfo records. Each pack, unpack and load call accepts a
 * version number, clamps it, and then passes the result down to every nested call, so the whole
 * tree reads or writes with one version. pack and unpack move only the first dwCount array slots
 * and put a count field before them. load reads a count and then every slot, whatever the count
 * says.
 */
using System;
using tsf4g_tdr_csharp;

namespace PkgCS
{
    /// <summary>
    /// A main prize, a count and a fixed array of five compensation entries, written and read in
    /// that order.
    /// </summary>
    public class PrizeInfo : tsf4g_csharp_interface
    {
        /// <summary>
        /// Always written and read before dwCount, so the count never sits at the start of a
        /// PrizeInfo record.
        /// </summary>
        public PrizeInfoItem stPrize;
        /// <summary>
        /// The number of astCompensate slots that pack, unpack and visualize use; values above 5
        /// make those calls fail.
        /// </summary>
        public uint dwCount;
        /// <summary>
        /// Holds five entries whatever dwCount is; only the first dwCount are serialized by pack
        /// and unpack.
        /// </summary>
        public PrizeInfoItem[] astCompensate;

        /// <summary>
        /// Both constants are equal, so after clamping 42 is the only version these methods accept.
        /// </summary>
        public static readonly uint BASEVERSION = 42u;
        public static readonly uint CURRVERSION = 42u;

        /// <summary>
        /// Fills every array slot so pack, unpack and load can index any slot below 5 without a
        /// null check.
        /// </summary>
        public PrizeInfo()
        {
            stPrize = new PrizeInfoItem();
            astCompensate = new PrizeInfoItem[5];
            for( int i = 0; i < 5; ++i )
            {
                astCompensate[i] = new PrizeInfoItem();
            }
        }

        /// <summary>
        /// Sets no fields and always reports success.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }

        /// <summary>
        /// Wraps the caller's array in a write buffer limited to size bytes; size must not exceed
        /// the array length.
        /// </summary>
        public TdrError.ErrorType pack ( ref byte[] buffer, int size, ref int usedSize, uint cutVer )
        {
            if ( null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0) )
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrWriteBuf destBuf = new TdrWriteBuf(ref buffer, size);
            TdrError.ErrorType iRet = pack(ref destBuf, cutVer);
            if( TdrError.ErrorType.TDR_NO_ERROR == iRet )
            {
              // The array and usedSize are updated only on success, so on failure the caller's
              // usedSize is left as it was.
              buffer = destBuf.getBeginPtr();
              usedSize = destBuf.getUsedSize();
            }
            return iRet;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            // A cutVer of 0, or one above CURRVERSION, means the current version: 0 becomes 42 and
            // 50 also becomes 42.
            if ( ( 0 == cutVer ) || ( CURRVERSION < cutVer ) )
            {
                cutVer = CURRVERSION;
            }

            // A request below 42, for example 10, is not clamped and is rejected before any bytes
            // are written.
            if ( BASEVERSION > cutVer )
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = stPrize.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // The count goes into destBuf before the limit check below, so when dwCount is over 5
            // those four bytes are already written when the error returns.
            iRet = destBuf.writeUInt32(dwCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (5 < dwCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
        
            // With dwCount 2 the record is 12 bytes of stPrize, 4 of count and 2 times 12 of
            // items, 40 bytes in all.
            for (int i=0; i < (long) dwCount; ++i )
            {
                iRet = astCompensate[i].pack(ref destBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }

            return iRet;
        }

        /// <summary>
        /// Unlike pack, this sets usedSize from the read buffer even when unpacking fails, so it
        /// shows how far reading got.
        /// </summary>
        public TdrError.ErrorType unpack( ref byte[] buffer, int size, ref int usedSize, uint cutVer )
        {
            if ( null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0) )
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
            TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return iRet;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if ( ( 0 == cutVer ) || ( CURRVERSION < cutVer ) )
            {
                cutVer = CURRVERSION;
            }

            if ( BASEVERSION > cutVer )
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = stPrize.unpack(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32(ref dwCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // The count comes from the input, so the check stops a large value from indexing past
            // the five-slot array.
            if (5 < dwCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            for (int i=0; i < (long) dwCount; ++i )
            {
                iRet = astCompensate[i].unpack(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }

            return iRet;
        }

        public TdrError.ErrorType load( ref byte[] buffer, int size, ref int usedSize, uint cutVer )
        {
            if ( null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0) )
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
            TdrError.ErrorType iRet = load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return iRet;
        }

        /// <summary>
        /// Switches the read buffer with disableEndian before any field is read, which unpack does
        /// not do.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            srcBuf.disableEndian();
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if ( ( 0 == cutVer ) || ( CURRVERSION < cutVer ) )
            {
                cutVer = CURRVERSION;
            }

            if ( BASEVERSION > cutVer )
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }


        iRet = stPrize.load(ref srcBuf, cutVer);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        // The count read here is not checked against 5, and the loop below ignores it.
        iRet = srcBuf.readUInt32(ref dwCount);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        // Reads all five slots, so a loaded record is always 12 + 4 + 5 × 12 = 76 bytes long, even
        // when dwCount is 0.
        for (int i = 0; i < 5; ++i)
        {
            iRet = astCompensate[i].load(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
        }

        return iRet;
    }

    /// <summary>
    /// Builds the text in a fresh buffer and gives it back even when an error stops printing
    /// partway.
    /// </summary>
    public TdrError.ErrorType visualize( ref string buffer, int indent, char separator )
    {
        TdrVisualBuf writer = new TdrVisualBuf();
        TdrError.ErrorType ret = visualize(ref writer, indent, separator );
        buffer = writer.getVisualBuf();
        return ret;
    }

    public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator )
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

         iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stPrize]", true); if (TdrError.ErrorType.TDR_NO_ERROR != iRet) return iRet;
         {
            // A negative indent is passed to children unchanged; otherwise each nesting level adds
            // one.
            if ( 0 > indent )
            {
                iRet = stPrize.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = stPrize.visualize(ref destBuf, indent + 1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
         }
         iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwCount]", "{0:d}", dwCount); if (TdrError.ErrorType.TDR_NO_ERROR != iRet) return iRet;
        // The count is printed before it is checked, so when it is over 5 the text ends after the
        // count line.
        if (5 < dwCount)
        {
            return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }
        for (int i = 0; i < (long)dwCount; ++i)
        {
            // Skips null slots without printing a header, so their indexes are missing from the
            // output.
            if (null == astCompensate[i])
            {
                continue;
            }
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astCompensate]", i, true); if (TdrError.ErrorType.TDR_NO_ERROR != iRet) return iRet;
            {
                    if ( 0 > indent )
                    {
                        iRet = astCompensate[i].visualize(ref destBuf, indent, separator);
                    }
                    else
                    {
                        iRet = astCompensate[i].visualize(ref destBuf, indent + 1, separator);
                    }
                    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
            }
        }

        return iRet;
    }

    /// <summary>
    /// Checks the array and wraps it; unlike the other byte-array entry points it does not test for
    /// null.
    /// </summary>
    public TdrError.ErrorType getSizeInfo(Byte[] buffer, int size, ref uint sizeInfo)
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
      /// Always returns the not-set error without reading srcBuf, so sizeInfo keeps its incoming
      /// value.
      /// </summary>
      public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
      {

          return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
      }
    }

    /// <summary>
    /// A count followed by up to twenty PrizeInfo records, with no header field of its own.
    /// </summary>
    public class ArkPrizeInfo : tsf4g_csharp_interface
    {
        /// <summary>
        /// The number of astInfo records that pack, unpack and visualize use; values above 20 make
        /// them fail.
        /// </summary>
        public uint dwCount;
        public PrizeInfo[] astInfo;

        public static readonly uint BASEVERSION = 42u;
        public static readonly uint CURRVERSION = 42u;

        public ArkPrizeInfo()
        {
            // Builds all twenty records, and each of those builds its own five items, so every
            // instance allocates 120 PrizeInfoItem objects.
            astInfo = new PrizeInfo[20];
            for( int i = 0; i < 20; ++i )
            {
                astInfo[i] = new PrizeInfo();
            }
        }

        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }

        public TdrError.ErrorType pack ( ref byte[] buffer, int size, ref int usedSize, uint cutVer )
        {
            if ( null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0) )
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrWriteBuf destBuf = new TdrWriteBuf(ref buffer, size);
            TdrError.ErrorType iRet = pack(ref destBuf, cutVer);
            if( TdrError.ErrorType.TDR_NO_ERROR == iRet )
            {
              buffer = destBuf.getBeginPtr();
              usedSize = destBuf.getUsedSize();
            }
            return iRet;
        }

        /// <summary>
        /// Writes the count first, then each used record through PrizeInfo.pack with the same
        /// clamped version.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if ( ( 0 == cutVer ) || ( CURRVERSION < cutVer ) )
            {
                cutVer = CURRVERSION;
            }

            if ( BASEVERSION > cutVer )
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = destBuf.writeUInt32(dwCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // As in PrizeInfo, the count is already in destBuf when this limit check fails.
            if (20 < dwCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
        
            for (int i=0; i < (long) dwCount; ++i )
            {
                iRet = astInfo[i].pack(ref destBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }

            return iRet;
        }

        public TdrError.ErrorType unpack( ref byte[] buffer, int size, ref int usedSize, uint cutVer )
        {
            if ( null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0) )
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
            TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return iRet;
        }

        /// <summary>
        /// Reads the count, rejects values over 20, then reads exactly that many records in order.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if ( ( 0 == cutVer ) || ( CURRVERSION < cutVer ) )
            {
                cutVer = CURRVERSION;
            }

            if ( BASEVERSION > cutVer )
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = srcBuf.readUInt32(ref dwCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (20 < dwCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            for (int i=0; i < (long) dwCount; ++i )
            {
                iRet = astInfo[i].unpack(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }

            return iRet;
        }

        public TdrError.ErrorType load( ref byte[] buffer, int size, ref int usedSize, uint cutVer )
        {
            if ( null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0) )
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
            TdrError.ErrorType iRet = load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return iRet;
        }

        /// <summary>
        /// Reads the count and then all twenty records through PrizeInfo.load, so the input must
        /// hold 4 + 20 × 76 = 1524 bytes.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            srcBuf.disableEndian();
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if ( ( 0 == cutVer ) || ( CURRVERSION < cutVer ) )
            {
                cutVer = CURRVERSION;
            }

            if ( BASEVERSION > cutVer )
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }


        iRet = srcBuf.readUInt32(ref dwCount);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        // The loop runs a fixed 20 times; dwCount is not compared with 20 on this path.
        for (int i = 0; i < 20; ++i)
        {
            iRet = astInfo[i].load(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
        }

        return iRet;
    }

    public TdrError.ErrorType visualize( ref string buffer, int indent, char separator )
    {
        TdrVisualBuf writer = new TdrVisualBuf();
        TdrError.ErrorType ret = visualize(ref writer, indent, separator );
        buffer = writer.getVisualBuf();
        return ret;
    }

    /// <summary>
    /// Prints the count, then one indexed header and nested text for each used record.
    /// </summary>
    public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator )
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

         iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwCount]", "{0:d}", dwCount); if (TdrError.ErrorType.TDR_NO_ERROR != iRet) return iRet;
        if (20 < dwCount)
        {
            return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }
        for (int i = 0; i < (long)dwCount; ++i)
        {
            if (null == astInfo[i])
            {
                continue;
            }
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astInfo]", i, true); if (TdrError.ErrorType.TDR_NO_ERROR != iRet) return iRet;
            {
                    if ( 0 > indent )
                    {
                        iRet = astInfo[i].visualize(ref destBuf, indent, separator);
                    }
                    else
                    {
                        iRet = astInfo[i].visualize(ref destBuf, indent + 1, separator);
                    }
                    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
            }
        }

        return iRet;
    }

    public TdrError.ErrorType getSizeInfo(Byte[] buffer, int size, ref uint sizeInfo)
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
      /// Like PrizeInfo.getSizeInfo, this reports the not-set error and leaves sizeInfo unchanged.
      /// </summary>
      public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
      {

          return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
      }
    }
}
