/*
 * Defines the leaf prize record, three signed 32-bit numbers that are written, read and printed in
 * one fixed order. PrizeInfo calls these methods for its main prize and for each compensation
 * entry, and passes in its own clamped version number. pack writes the fields, unpack and load
 * read them back, and visualize prints one line for each field. Because there is no count or
 * optional field, each serialized item is always 12 bytes long, whatever path writes or reads it.
 */
using System;
using tsf4g_tdr_csharp;

namespace PkgCS
{
    /// <summary>
    /// Has no nested objects, so any instance can be serialized as soon as it is created.
    /// </summary>
    public class PrizeInfoItem : tsf4g_csharp_interface
    {
        /// <summary>
        /// First field on the wire; pack, unpack, load and visualize all handle it before iItemID.
        /// </summary>
        public int iType;
        public int iItemID;
        /// <summary>
        /// Signed, so a negative value is written and printed as it stands.
        /// </summary>
        public int iCount;

        public static readonly uint BASEVERSION = 42u;
        public static readonly uint CURRVERSION = 42u;

        /// <summary>
        /// Leaves all three fields at 0, and construct below sets nothing either.
        /// </summary>
        public PrizeInfoItem()
        {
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
        /// Writes iType, iItemID and iCount in that order and stops at the first write error, so a
        /// failure can leave earlier fields already in destBuf.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            // Clamping is repeated here so a direct caller that passes 0 or a large number gets
            // version 42 as well.
            if ( ( 0 == cutVer ) || ( CURRVERSION < cutVer ) )
            {
                cutVer = CURRVERSION;
            }

            if ( BASEVERSION > cutVer )
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = destBuf.writeInt32(iType);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = destBuf.writeInt32(iItemID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = destBuf.writeInt32(iCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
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
        /// Reads into the fields in place, so if the third read fails iType and iItemID keep the
        /// new values and iCount keeps its old one.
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
            iRet = srcBuf.readInt32(ref iType);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readInt32(ref iItemID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readInt32(ref iCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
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
        /// Same field order as unpack, but calls disableEndian on the read buffer first.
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


        iRet = srcBuf.readInt32(ref iType);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = srcBuf.readInt32(ref iItemID);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        iRet = srcBuf.readInt32(ref iCount);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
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
    /// Prints each field in decimal on its own line at the given indent; it has no nested records,
    /// so indent is never changed here.
    /// </summary>
    public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator )
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

         iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iType]", "{0:d}", iType); if (TdrError.ErrorType.TDR_NO_ERROR != iRet) return iRet;
         iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iItemID]", "{0:d}", iItemID); if (TdrError.ErrorType.TDR_NO_ERROR != iRet) return iRet;
         iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}", iCount); if (TdrError.ErrorType.TDR_NO_ERROR != iRet) return iRet;

        return iRet;
      }

      /// <summary>
      /// As in PrizeInfo, this overload does not check buffer for null before reading its length.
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
      /// Always returns the not-set error and never changes sizeInfo.
      /// </summary>
      public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
      {

        return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
    }
}
