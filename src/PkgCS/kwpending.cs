/*
 * Serializes one unsigned 64-bit value, ullCdtime, to and from TDR byte buffers, and renders it as
 * text. Each byte-array overload checks the array, wraps it in a TdrWriteBuf or TdrReadBuf, and
 * hands off to the buffer overload. That overload clamps cutVer into the BASEVERSION to
 * CURRVERSION range before writing or reading the field. load matches unpack except that it first
 * calls disableEndian on the read buffer, and getSizeInfo always reports that no size info is set.
 */
using System;
using tsf4g_tdr_csharp;
#pragma warning disable 1591
#pragma warning disable 162
namespace PkgCS
{
    public class kwpending : tsf4g_csharp_interface 
    {
        /// <summary>
        /// The only payload field: pack writes it with writeUInt64, and unpack and load read it
        /// back in place with readUInt64.
        /// </summary>
        public   ulong ullCdtime;

        public kwpending()
        {
        }

        /// <summary>
        /// Does nothing and always returns TDR_NO_ERROR, leaving ullCdtime unchanged.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }

        /// <summary>
        /// Both are 1, so after clamping cutVer is always 1 and the TDR_ERR_CUTVER_TOO_SMALL
        /// branches are never taken with these values.
        /// </summary>
        public static readonly System.UInt32 BASEVERSION = 1;
        public static readonly System.UInt32 CURRVERSION = 1;

        public TdrError.ErrorType pack(ref Byte[] buffer, int size, ref int usedSize, System.UInt32 cutVer)
        {
            // Rejects a null or empty array, or a size larger than the array, before any buffer
            // object is built.
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrWriteBuf destBuf = new TdrWriteBuf(ref buffer,size);

            TdrError.ErrorType iRet = this.pack(ref destBuf, cutVer);

            if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
            {
                // buffer and usedSize are assigned only on success; after a failed write the
                // caller's values stay as they were.
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }

            return iRet;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf,System.UInt32 cutVer)
        {
            
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // For example, a cutVer of 0 or 5 becomes CURRVERSION (1), and a cutVer of 1 is kept.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            iRet = destBuf.writeUInt64(ullCdtime);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            return iRet;
        }

        public TdrError.ErrorType unpack(ref Byte[] buffer, System.Int32 size, ref System.Int32 usedSize, System.UInt32 cutVer)
        {
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer,size);
            
            TdrError.ErrorType iRet = this.unpack(ref srcBuf,cutVer);

            // Unlike pack, usedSize is set even when unpack fails, so it reflects the read
            // position reached.
            usedSize = srcBuf.getUsedSize();

            return iRet;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,System.UInt32 cutVer)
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
            
            iRet = srcBuf.readUInt64(ref ullCdtime);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            return iRet;
        }

        public TdrError.ErrorType load(ref Byte[] buffer, System.Int32 size, ref System.Int32 usedSize, System.UInt32 cutVer)
        {
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer,size);

            TdrError.ErrorType iRet = this.load(ref srcBuf,cutVer);

            // As in unpack, usedSize is reported whether or not load succeeded.
            usedSize = srcBuf.getUsedSize();

            return iRet;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf,System.UInt32 cutVer)
        {
            // Calling disableEndian before reading is the only step that differs from unpack(ref
            // TdrReadBuf, uint); the version clamp and the read that follow are the same.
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
            
            iRet = srcBuf.readUInt64(ref ullCdtime);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            return iRet;
        }

    public TdrError.ErrorType visualize(ref string buffer, System.Int32 indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();

            TdrError.ErrorType iRet = this.visualize(ref destBuf, indent, separator);
            // buffer receives whatever text destBuf holds, regardless of whether printing
            // succeeded.
            buffer = destBuf.getVisualBuf();
            return iRet;
        }

        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, System.Int32 indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            // Emits the single field under the label [ullCdtime] as a decimal, using the caller's
            // indent and separator.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullCdtime]", "{0:d}", ullCdtime);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet; 
            }

            return iRet;
        }

        public TdrError.ErrorType getSizeInfo(System.Byte[] buffer, System.Int32 size, ref System.UInt32 sizeInfo)
        {
            if (0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer,size);
            // Whatever the array holds, the result is the one returned by the TdrReadBuf overload
            // below.
            TdrError.ErrorType iRet = this.getSizeInfo(srcBuf, ref sizeInfo);
                return iRet;
        }

        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref System.UInt32 sizeInfo)
        {
            // Ignores srcBuf and leaves sizeInfo unchanged, so every call, including through the
            // byte-array overload after its checks pass, ends with this error.
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
    }
}
