/*
 * Ties together a message header and a body whose content is chosen by the header's dwCmd. Every
 * operation handles stHead first and then passes stHead.dwCmd to stBody as the selector, so the
 * head must be built, read or loaded before the body. pack writes the head and the chosen body
 * member, then writes the total byte count as a UInt32 at the starting offset. unpack and load
 * read that count back, check that the buffer holds at least that much, and then decode the head
 * and the body in turn. visualize prints both parts, nesting each one level deeper.
 */
using System.Runtime.InteropServices;

namespace PkgCS
{
    
    /**
    *@brief 总包头+body选择联合
    */
    [StructLayout(LayoutKind.Sequential)]
    public class CSPKG : tsf4g_csharp_interface
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        
        public CSPKGHead stHead;
        public CSPKGBody stBody;
        
        /// <summary>
        /// Both parts are allocated here, so construct, pack and visualize can call into stHead and
        /// stBody without null checks.
        /// </summary>
        public  CSPKG()
        {
            stHead = new CSPKGHead();
            stBody = new CSPKGBody();
        }


        /**
        * @brief 构造TDR数据
        *
        *
        */
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
                        // The head is constructed first because its dwCmd, set here or earlier,
                        // decides which body member construct prepares.
                        ret = stHead.construct();
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
               return ret;
            }
            
            // stHead.dwCmd is widened to Int64 to match the selector parameter of every CSPKGBody
            // method.
            System.Int64 selector_stBody = stHead.dwCmd;
            ret = stBody.construct(selector_stBody);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
               return ret;
            }
            
            
            return ret;
        }
        
        /**
        * @brief 序列化函数
        *
        *
        */
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            // Rejects a null or empty array, or a size larger than the array; on this or any later
            // error, buffer and usedSize are left as they were.
            if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            
            tsf4g_tdr_csharp.TdrWriteBuf destBuf = new tsf4g_tdr_csharp.TdrWriteBuf(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType ret = pack(ref destBuf, cutVer);
            
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR == ret)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            
            return ret;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // Clamps cutVer the same way every method in this set does; with both constants at 1
            // it always ends as 1.
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            
            if (cutVer < BASEVERSION)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
			
			// Both offsets are taken before the head is written: usedPos is where the total size
			// goes back in, and pkgsizepos is where counting starts.
			int usedPos = destBuf.getUsedSize();
			
			int pkgsizepos = destBuf.getUsedSize();
			
             // The head is written first and the same cutVer is passed down, so the head and body
             // follow one version.
             ret = stHead.pack(ref destBuf, cutVer);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            // The body member is chosen by the dwCmd currently in stHead, which must match the
            // body being sent.
            System.Int64 selector_stBody = stHead.dwCmd;
            ret = stBody.pack(selector_stBody,ref destBuf, cutVer);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
			
			// The total covers the head and body together; for example, 20 head bytes and 12 body
			// bytes give 32.
			int pkgsize = destBuf.getUsedSize() - pkgsizepos;
			// The count goes in as a 32-bit value at usedPos, over the first four bytes
			// stHead.pack wrote there.
			ret = destBuf.writeUInt32((uint)pkgsize,usedPos);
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
            if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = new tsf4g_tdr_csharp.TdrReadBuf(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType ret = unpack(ref srcBuf, cutVer);
            // usedSize is copied back whatever ret is, so after a failure it shows how far
            // decoding got.
            usedSize = srcBuf.getUsedSize();
            
            return ret;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			
			uint pkgsize = 0;
			// Reads the 32-bit total at the current offset, the value pack placed at the start of
			// the packet.
			ret = srcBuf.readUInt32(ref pkgsize, srcBuf.getUsedSize());
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
			
			// A packet that claims more bytes than remain is refused before the head is decoded,
			// so a partly received packet fails with TDR_ERR_SHORT_BUF_FOR_READ.
			if (srcBuf.getLeftSize() < pkgsize)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }


            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            
            if (cutVer < BASEVERSION)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
             // The head must be decoded before the body, because the body's selector is the dwCmd
             // just read from it.
             ret = stHead.unpack(ref srcBuf, cutVer);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            System.Int64 selector_stBody = stHead.dwCmd;
            ret = stBody.unpack(selector_stBody,ref srcBuf, cutVer);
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
			// disableEndian is set on the caller's buffer object before the head and body are
			// loaded from it.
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
            
			uint pkgsize = 0;
			// As in unpack, the total is read and checked against the remaining bytes, but only
			// after the version has been clamped.
			ret = srcBuf.readUInt32(ref pkgsize, srcBuf.getUsedSize());
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
			
			if (srcBuf.getLeftSize() < pkgsize)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }			
			
             ret = stHead.load(ref srcBuf, cutVer);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            // As in unpack, the body's selector is taken from the head that was just loaded.
            System.Int64 selector_stBody = stHead.dwCmd;
            ret = stBody.load(selector_stBody,ref srcBuf, cutVer);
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
            
            buffer = destBuf.getVisualBuf();
            
            return ret;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            
            //可视化成员stHead
            ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stHead]", true);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            // A negative indent is passed down unchanged; otherwise the nested head is printed one
            // level deeper, so indent 0 prints head members at 1.
            if (indent < 0)
            {
                ret = stHead.visualize( ref destBuf, indent, separator);
            }
            else
            {
                ret = stHead.visualize( ref destBuf, indent + 1, separator);
            }
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            //可视化成员stBody
            ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stBody]", true);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            // The selector is read from stHead at print time, so the body member printed is the
            // one matching the current dwCmd.
            System.Int64 selector_stBody = stHead.dwCmd;
            if (indent < 0)
            {
                ret = stBody.visualize(selector_stBody,ref destBuf, indent, separator);
            }
            else
            {
                ret = stBody.visualize(selector_stBody,ref destBuf, indent + 1, separator);
            }
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            return ret;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = new tsf4g_tdr_csharp.TdrReadBuf(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType ret = getSizeInfo(srcBuf, ref sizeInfo);
            
            return ret;
        }

        /// <summary>
        /// Reads only the 32-bit total at the current offset, without checking it against the
        /// remaining bytes, and leaves sizeInfo unchanged if the read fails.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            
			uint pkgsize = 0;
			ret = srcBuf.readUInt32(ref pkgsize, srcBuf.getUsedSize());
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            sizeInfo = pkgsize;
            
            return ret;
        }
    }
    
    
    
}
