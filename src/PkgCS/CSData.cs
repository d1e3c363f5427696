/*
 * Lays out a fixed four-byte header as two 16-bit fields and moves it between objects and byte
 * buffers. The byte[] overloads of pack, unpack, load and getSizeInfo check the array and wrap it
 * in a TDR buffer, then call the buffer-based overloads that do the work. The buffer-based pack
 * and unpack first clamp cutVer to the supported version range. pack writes both fields and then
 * writes the byte count back at the starting offset. unpack and load read that count back and
 * check that enough bytes remain before reading the fields in the same order.
 */
using System.Runtime.InteropServices;

namespace PkgCS
{
    
    /**
    *@brief 完整的包头，包含可能加密后的CSHEAD数据
    */
    [StructLayout(LayoutKind.Sequential)]
    public class CSData : tsf4g_csharp_interface
    {
        /// <summary>
        /// With both constants at 1, the clamping in pack, unpack and load turns every incoming
        /// cutVer into 1: 0 becomes 1, 5 becomes 1, and 1 stays 1.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        
        //加密后的数据长度
        public System.Int16 nLen;
        
        //是否加密
        public System.Int16 nIsEncData;
        
        /// <summary>
        /// Both Int16 fields start at 0, and nothing else needs allocating, so construct has no
        /// work to do.
        /// </summary>
        public  CSData()
        {
        }


        /**
        * @brief 构造TDR数据
        *
        *
        */
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            // Nothing is reset here: nLen and nIsEncData keep whatever values they already hold,
            // and the result is always TDR_NO_ERROR.
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            return ret;
        }
        
        /**
        * @brief 序列化函数
        *
        *
        */
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            // Rejects a null or empty array, and a size larger than the array, before any buffer
            // object is built, so size can never reach past the array's end.
            if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            
            tsf4g_tdr_csharp.TdrWriteBuf destBuf = new tsf4g_tdr_csharp.TdrWriteBuf(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType ret = pack(ref destBuf, cutVer);
            
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR == ret)
            {
                // buffer and usedSize are assigned only on success; on any error the caller's
                // array reference and usedSize are left as they were.
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            
            return ret;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0, or one above CURRVERSION, is treated as a request for the current
            // version.
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            
            if (cutVer < BASEVERSION)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
			
			// Both offsets are taken before anything is written: usedPos is where the size goes
			// back in, and pkgsizepos is where counting starts.
			int usedPos = destBuf.getUsedSize();
			
			int pkgsizepos = destBuf.getUsedSize();
			
             ret = destBuf.writeInt16(nLen);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
             ret = destBuf.writeInt16(nIsEncData);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
			
			// Counts every byte written since pkgsizepos; with two 16-bit fields this comes to 4.
			int pkgsize = destBuf.getUsedSize() - pkgsizepos;
			// Writes the count as a UInt16 at usedPos, the offset where nLen's two bytes began, so
			// those two bytes now hold the count and no longer hold nLen; the write position is
			// passed explicitly.
			ret = destBuf.writeUInt16((ushort)pkgsize,usedPos);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            
            return ret;
        }

        /**
        * @brief 反序列化函数
        *
        *
        */
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            // The same array checks as pack; a failure here leaves usedSize untouched.
            if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = new tsf4g_tdr_csharp.TdrReadBuf(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType ret = unpack(ref srcBuf, cutVer);
            // usedSize is copied back whatever ret is, so after an error it shows how far reading
            // got.
            usedSize = srcBuf.getUsedSize();
            
            return ret;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			ushort pkgsize = 0;
			// Reads the 16-bit count stored at the current read offset, which pack wrote at the
			// start of this record.
			ret = srcBuf.readUInt16(ref pkgsize, srcBuf.getUsedSize());
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
			
			// Fails with TDR_ERR_SHORT_BUF_FOR_READ when fewer bytes remain than the count says,
			// before any field is read.
			if (srcBuf.getLeftSize() < pkgsize)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }


            // In unpack the version is clamped after the size check; load does the same two steps
            // in the other order.
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            
            if (cutVer < BASEVERSION)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
             // Fields are read in the order pack wrote them, nLen then nIsEncData, and each
             // failure returns at once, leaving any later field unchanged.
             ret = srcBuf.readInt16(ref nLen);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
             ret = srcBuf.readInt16(ref nIsEncData);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            return ret;
        }
        
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = new tsf4g_tdr_csharp.TdrReadBuf(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType ret = load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            
            return ret;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
			// disableEndian is called on the caller's buffer object before any read, so it is in
			// force for every read below.
			srcBuf.disableEndian();

            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            
            if (cutVer < BASEVERSION)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
			ushort pkgsize = 0;
			// Reads the count at the current offset, the same way unpack does.
			ret = srcBuf.readUInt16(ref pkgsize, srcBuf.getUsedSize());
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
			
			if (srcBuf.getLeftSize() < pkgsize)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }			
			
             ret = srcBuf.readInt16(ref nLen);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
             ret = srcBuf.readInt16(ref nIsEncData);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            return ret;
        }

        /**
        * @brief 可视化
        *
        *
        */
        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
            tsf4g_tdr_csharp.TdrError.ErrorType ret = visualize(ref destBuf, indent, separator);
            
            // The text gathered so far is returned even when ret is an error, so the string may be
            // cut short.
            buffer = destBuf.getVisualBuf();
            
            return ret;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            
            //可视化成员nLen
            ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[nLen]", "{0:d}", nLen);
            // Printing stops at the first failure, so nIsEncData is printed only if nLen printed.
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }            //可视化成员nIsEncData
            ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[nIsEncData]", "{0:d}", nIsEncData);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            return ret;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            // The same array checks as the other byte[] overloads; sizeInfo is left unchanged on
            // failure.
            if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = new tsf4g_tdr_csharp.TdrReadBuf(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType ret = getSizeInfo(srcBuf, ref sizeInfo);
            
            return ret;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            
			ushort pkgsize = 0;
			// Only the count at the current offset is read; the remaining size and the fields are
			// not checked, and sizeInfo is set only on a successful read.
			ret = srcBuf.readUInt16(ref pkgsize, srcBuf.getUsedSize());
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            sizeInfo = pkgsize;
            
            return ret;
        }
    }
    
    
    
}
