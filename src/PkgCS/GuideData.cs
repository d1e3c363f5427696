/*
 * Serializes a counted list of up to ten unsigned 32-bit values to and from TDR buffers and
 * renders it as text. The byte-array overloads of pack, unpack, load and getSizeInfo check the
 * array, wrap it in a TdrWriteBuf or TdrReadBuf, and hand off to the overloads that work on that
 * buffer object. pack and unpack write or read iCount followed by only the first iCount entries of
 * GuideInfo, while load reads the count and then all ten slots. iCount and GuideInfo are the
 * shared state, and the read paths fill them in place.
 */
using System;
using tsf4g_tdr_csharp;
namespace PkgCS
{
    /// <summary>
    /// Generated from: GuideData
    /// 
    /// </summary>
    public class GuideData : tsf4g_csharp_interface
    {
        /// <summary>
        /// Number of meaningful GuideInfo entries; pack, unpack and visualize accept only 0 to 10
        /// and return an error for any other value.
        /// </summary>
        public Int32       iCount;
        /// <summary>
        /// Fixed ten-slot storage; entries at or past iCount are neither written by pack nor
        /// touched by unpack.
        /// </summary>
        public UInt32[]     GuideInfo;

        /// <summary>
        /// With BASEVERSION and CURRVERSION both 1, the cutVer clamping in pack, unpack and load
        /// turns any requested version into 1.
        /// </summary>
        public static readonly UInt32 BASEVERSION = 1;
        public static readonly UInt32 CURRVERSION = 1;

        public GuideData()
        {
        	// Ten slots match the upper bound the count checks enforce, so indexing by any
        	// accepted iCount stays inside the array.
        	this.GuideInfo = new UInt32[10];
        }

        /// <summary>
        /// Returns success without touching any field.
        /// </summary>
        public  TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            return iRet;
        }

        // Object -> Buffer
        public  TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
        {
            // Rejects a null or empty array, or a size larger than the array, before any buffer
            // object is built.
            if ((null == buffer) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrWriteBuf destBuf = new TdrWriteBuf(ref buffer, size);

            TdrError.ErrorType iRet = this.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
            {
                // buffer and usedSize are copied back only on success; on failure the caller's
                // array reference and usedSize keep their previous values.
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }

            return iRet;
        }

        public  TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0 or above CURRVERSION means the current version; for example, 0 and 7
            // both become 1 here.
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // The count is written before its range checks, so when a check fails destBuf has
            // already advanced past the four count bytes.
            iRet = destBuf.writeInt32((Int32)(this.iCount));
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (0 > this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }

            if (10 < this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            // Only the first iCount entries are written; for example, iCount 3 writes the count
            // and then GuideInfo[0] to GuideInfo[2].
            for (int i1 = 0; i1 < this.iCount; i1++)
            {
                iRet = destBuf.writeUInt32((UInt32)(this.GuideInfo[i1]));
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
            // usedSize is set even when unpack fails, reporting how far the reader got.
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

            // The count is read straight into the field, so a rejected value stays in iCount after
            // the error return.
            iRet = srcBuf.readInt32(ref this.iCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (0 > this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }

            if (10 < this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            // Entries past the decoded count keep whatever values they held before the call.
            for (int i1 = 0; i1 < this.iCount; i1++)
            {
                iRet = srcBuf.readUInt32(ref this.GuideInfo[i1]);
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
            // Unlike unpack, this path turns off endian handling on the reader before reading any
            // field.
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

            // The count is not range-checked here; the loop below reads all ten slots whatever
            // value iCount takes.
            iRet = srcBuf.readInt32(ref this.iCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            for (int i1 = 0; i1 < 10; i1++)
            {
                iRet = srcBuf.readUInt32(ref this.GuideInfo[i1]);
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

            // The count is printed first, and the range checks follow, so the rest of the output
            // is skipped when iCount is outside 0 to 10.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}",(Int32)(this.iCount));
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (0 > this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }

            if (10 < this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            // Emits an array header with the current count, then each entry prefixed by a space,
            // then one separator character to end the line.
            iRet = TdrBufUtil.printArray(ref destBuf, indent, separator, "[GuideInfo]", (Int32)(this.iCount));
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            for (int i1 = 0; i1 < this.iCount; i1++)
            {
                iRet = destBuf.sprintf(" {0:d}",(UInt32)(this.GuideInfo[i1]));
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

            return iRet;
        }

        // Get the size information of buffer
        public  TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref UInt32 sizeInfo)
        {
            // Checks the array and forwards it; the answer always comes from the overload below.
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
                // Always reports that no size information is defined for this type, leaving
                // sizeInfo unchanged.
                return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
    }
}
