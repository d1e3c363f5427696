/*
 * Serializes a record of two 32-bit integers, an item type id and a discount, to and from byte
 * buffers and renders it as text. Each byte-array entry point (pack, unpack, load, getSizeInfo)
 * checks the array, wraps it in a TdrWriteBuf or TdrReadBuf, and hands off to the overload that
 * takes that buffer. That overload does the field-by-field work. The field order is the wire
 * layout, iItemTypeId first and then iDiscount, so pack, unpack and load must keep the same order.
 * Problems are reported through the returned TdrError.ErrorType code.
 */
using tsf4g_tdr_csharp;

namespace PkgCS
{
    public class DiscountItem : tsf4g_csharp_interface
    {
        /// <summary>
        /// Resets both fields to their defaults, type id 0 and a discount of 100, and always
        /// returns TDR_NO_ERROR.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            iItemTypeId = 0;
            iDiscount = 100;

            return iRet;
        }


        /// <summary>
        /// On success, buffer is reassigned to the write buffer's begin pointer and usedSize gets
        /// the bytes written. On any error, usedSize is not assigned and buffer is not reassigned
        /// here.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            // Rejects a null or empty array, or a size larger than the array (for example size 16
            // on an 8-byte array), before any buffer object is built.
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrWriteBuf srcBuf = new TdrWriteBuf(ref buffer, (int)size);

            TdrError.ErrorType iRet = pack(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
            {
                buffer = srcBuf.getBeginPtr();
                usedSize = srcBuf.getUsedSize();
            }
            return iRet;
        }



        /** 
         * @brief 主机序方式打包结构体到缓冲区
         *
         * @param  destbuf[in/out]		写缓冲区
         * @param  cut_ver[in]			打包的主版本号
         *
         * @return 成功则返回TdrError::TDR_NO_ERROR
         *
         * @see TdrError::ErrorType
         */
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0, or any value above CURRVERSION, falls back to CURRVERSION. With both
            // version constants at 1, a cutVer of 0, 1 or 7 all end up as 1, so the BASEVERSION
            // check below passes.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // The first failing write's error is returned at once, and any field after it is not
            // written.
            iRet = destBuf.writeInt32(iItemTypeId);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }



            iRet = destBuf.writeInt32(iDiscount);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }



            return iRet;
        }


        /// <summary>
        /// usedSize is assigned whether or not unpacking succeeds, so it reports how much of the
        /// read buffer was used even after an error.
        /// </summary>
        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf destBuf = new TdrReadBuf(ref buffer, (int)size);

            TdrError.ErrorType iRet = unpack(ref destBuf, cutVer);
            usedSize = destBuf.getUsedSize();
            return iRet;
        }


        /** 
        * @brief 按照主机序方式从缓冲区解包结构体
        *
        * @param  srcBuf[in/out]		读缓冲区
        * @param cutVer[in]				解包的主版本号
        *
        * @return 成功则返回TdrError::TDR_NO_ERROR
        *
        * @see TdrError::ErrorType
        */
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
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

            // A read failure returns immediately, so iDiscount keeps its previous value if
            // iItemTypeId cannot be read.
            iRet = srcBuf.readInt32(ref iItemTypeId);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }



            iRet = srcBuf.readInt32(ref iDiscount);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }



            return iRet;
        }
        /**
         * @brief 加载函数，无节字节序转换；按照主机序方式从缓冲区解包结构体
         *
         * @param  srcBuf[in/out]		读缓冲区
         * @param  cutVer[in]			解包的主版本号
         * 
         * @return 成功则返回TdrError::TDR_NO_ERROR
         *
         * @see TdrError::ErrorType
         */

        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf destBuf = new TdrReadBuf(ref buffer, (int)size);

            TdrError.ErrorType iRet = load(ref destBuf, cutVer);
            usedSize = destBuf.getUsedSize();
            return iRet;
        }
        /// <summary>
        /// Uses the same field order and version handling as unpack. The only difference is the
        /// disableEndian call on srcBuf, which comes before the version check and so happens even
        /// when TDR_ERR_CUTVER_TOO_SMALL is returned.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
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

            iRet = srcBuf.readInt32(ref iItemTypeId);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }



            iRet = srcBuf.readInt32(ref iDiscount);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }



            return iRet;
        }



        /// <summary>
        /// Renders into a fresh TdrVisualBuf and copies its text into buffer even when a field
        /// fails to print, so buffer can hold a partial rendering.
        /// </summary>
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {

            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);

            buffer = destBuf.getVisualBuf();
            return iRet;
        }

        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;


            // Each field is printed under its bracketed name with the "{0:d}" decimal format, in
            // wire order.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iItemTypeId]", "{0:d}", iItemTypeId);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iDiscount]", "{0:d}", iDiscount);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            return iRet;
        }


        /// <summary>
        /// Checks only that the array is non-empty and at least size long before delegating.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if (0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, (int)size);

            TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
            return iRet;
        }
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            // No size-information field is defined for this record. The result is always
            // TDR_ERR_HAVE_NOT_SET_SIZEINFO, and sizeInfo is left unchanged.
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }


        /// <summary>
        /// Together with CURRVERSION, this bounds the cutVer accepted by pack, unpack and load
        /// after normalization.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public int iItemTypeId;
        public int iDiscount;
    }
}
