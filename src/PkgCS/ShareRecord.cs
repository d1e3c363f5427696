/*
 * Converts a share record of six numeric fields to and from byte buffers, and renders it as text.
 * pack writes the fields in declaration order: iSharetype, ullLastsharetime, iTodaycount,
 * iTodayinvitecount, iTotalinvitecount, ullLastinvitetime. unpack and load read them back in that
 * same order. Each field maps to exactly one writeInt32/writeUInt64 or readInt32/readUInt64 call,
 * and the first failing call ends the method with its error. Byte-array overloads check the array,
 * wrap it, and delegate to the buffer overloads. load differs from unpack only by calling
 * disableEndian first.
 */
using System;
using tsf4g_tdr_csharp;
using PkgCS;

namespace PkgCS
{
    public class ShareRecord : tsf4g_csharp_interface
    {
        /// <summary>
        /// The six fields are serialized in the order declared here. Reordering or inserting one
        /// changes the byte layout, so pack, unpack, load and visualize must be edited together.
        /// </summary>
        public Int32 iSharetype;
        public UInt64 ullLastsharetime;
        public Int32 iTodaycount;
        public Int32 iTodayinvitecount;
        public Int32 iTotalinvitecount;
        public UInt64 ullLastinvitetime;

        public static readonly UInt32 BASEVERSION = 1;
        public static readonly UInt32 CURRVERSION = 1;

       	/// <summary>
       	/// Leaves every field at its default of 0, so a fresh record packs as all-zero values.
       	/// </summary>
       	public ShareRecord()
        {
        }

       	/// <summary>
       	/// Returns TDR_NO_ERROR without resetting any field.
       	/// </summary>
       	public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }

        /// <summary>
        /// Invalid array arguments give TDR_ERR_INVALID_BUFFER_PARAMETER. buffer and usedSize are
        /// reassigned only when packing succeeds.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrWriteBuf destBuf = new TdrWriteBuf(ref buffer,size);

            TdrError.ErrorType iRet = pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = (int)destBuf.getUsedSize();
            }

            return iRet;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR; 

            // cutVer of 0 or above CURRVERSION is clamped to CURRVERSION, so 0 and 9 both become
            // 1. With both constants at 1, the BASEVERSION test below never returns its error.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // The cast is to the field's own type, so the value is written unchanged.
            iRet = destBuf.writeInt32((Int32)iSharetype);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // The 64-bit time sits between the two 32-bit fields. Readers must call readUInt64 at
            // this same position, or every later field is misread.
            iRet = destBuf.writeUInt64((UInt64)ullLastsharetime);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // The three count fields are written back to back as 32-bit values.
            iRet = destBuf.writeInt32((Int32)iTodaycount);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = destBuf.writeInt32((Int32)iTodayinvitecount);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = destBuf.writeInt32((Int32)iTotalinvitecount);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = destBuf.writeUInt64((UInt64)ullLastinvitetime);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            return iRet;
        }

        /// <summary>
        /// usedSize is taken from the read buffer whether or not unpack succeeds.
        /// </summary>
        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer,size);

            TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);

            usedSize = (int)srcBuf.getUsedSize();

            return iRet;
        }

        /// <summary>
        /// Reads go straight into this object's fields. A failure partway leaves the earlier fields
        /// overwritten and the later ones holding their previous values.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // The read order must match pack exactly, because no field carries a tag or length.
            iRet = srcBuf.readInt32(ref this.iSharetype);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt64(ref this.ullLastsharetime);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readInt32(ref this.iTodaycount);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readInt32(ref this.iTodayinvitecount);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readInt32(ref this.iTotalinvitecount);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // The last field is read. Any bytes after it within size stay unread, and usedSize
            // reflects only what was consumed.
            iRet = srcBuf.readUInt64(ref this.ullLastinvitetime);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;

        }

        /// <summary>
        /// Same validation and usedSize reporting as the byte-array unpack.
        /// </summary>
        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer,size);

            TdrError.ErrorType iRet = load(ref srcBuf, cutVer);

            usedSize = (int)srcBuf.getUsedSize();

            return iRet;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            // Runs before the version check, so it is applied to srcBuf even when the method
            // returns early.
            srcBuf.disableEndian();
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // The field sequence is identical to unpack. A change to the layout must be made in
            // both methods.
            iRet = srcBuf.readInt32(ref this.iSharetype);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt64(ref this.ullLastsharetime);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readInt32(ref this.iTodaycount);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readInt32(ref this.iTodayinvitecount);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readInt32(ref this.iTotalinvitecount);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt64(ref this.ullLastinvitetime);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;

        }

        /// <summary>
        /// buffer receives whatever text was produced, including partial output if a field fails to
        /// print.
        /// </summary>
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();

            TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);

            buffer = destBuf.getVisualBuf();
            return iRet;
        }

        /// <summary>
        /// Each field goes on its own line, labelled with its name and formatted with "{0:d}" as a
        /// decimal integer. Printing stops at the first failure.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iSharetype]", "{0:d}", this.iSharetype);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullLastsharetime]", "{0:d}", this.ullLastsharetime);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iTodaycount]", "{0:d}", this.iTodaycount);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iTodayinvitecount]", "{0:d}", this.iTodayinvitecount);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iTotalinvitecount]", "{0:d}", this.iTotalinvitecount);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullLastinvitetime]", "{0:d}", this.ullLastinvitetime);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Rejects an empty array or an oversized size. Otherwise it returns the buffer overload's
        /// result without writing sizeInfo.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size,ref UInt32 sizeInfo)
        {
            if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer,size);

            TdrError.ErrorType iRet = getSizeInfo(srcBuf,ref sizeInfo);

            return iRet;
        }

        /// <summary>
        /// Always TDR_ERR_HAVE_NOT_SET_SIZEINFO; both arguments are ignored.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf,ref UInt32 sizeInfo)
        {
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
    }
}
