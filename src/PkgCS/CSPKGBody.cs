/*
 * Holds the body of a packet as a union. An outside selector value, in practice the head's dwCmd,
 * decides which member, if any, is built, written, read, loaded or printed. Only selector 815 maps
 * to a member, stCSNewBossStageInfoNtf; any other selector does nothing and reports TDR_NO_ERROR.
 * The read paths and construct create the member on demand. pack and visualize refuse a missing
 * member instead of creating it.
 */
using System.Runtime.InteropServices;

namespace PkgCS
{
    
    /// <summary>
    /// Unlike the packet and header classes, this one does not take part in tsf4g_csharp_interface;
    /// every operation here needs a selector from outside.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public class CSPKGBody
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        
        /// <summary>
        /// Stays null until construct, unpack or load runs with selector 815; after that it keeps
        /// its value even if later calls pass another selector.
        /// </summary>
        public CSNewBossStageInfoNtf stCSNewBossStageInfoNtf;
        
        public CSPKGBody()
        {
            stCSNewBossStageInfoNtf = null;
        }
        
        /**
        * @brief 根据union的引用选择结构来构造union
        *
        *
        */
        public tsf4g_tdr_csharp.TdrError.ErrorType construct(System.Int64 selector)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
                        // Only 815 is handled; any other selector leaves the member alone and
                        // still returns TDR_NO_ERROR.
                        if (selector == 815)
            {
                // A member that already exists is reused, so construct resets it in place rather
                // than replacing it.
                if (null == stCSNewBossStageInfoNtf)
                {
                    stCSNewBossStageInfoNtf = new CSNewBossStageInfoNtf();
                }
                ret = stCSNewBossStageInfoNtf.construct();
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                   return ret;
                }
            }
            
            return ret;
        }

        /**
        * @brief 将union以平台或本机需要的字节序列打包到缓冲区
        *
        *
        */
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(System.Int64 selector, ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            // Rejects a null or empty array, or a size larger than the array; buffer and usedSize
            // change only when packing succeeds.
            if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            
            tsf4g_tdr_csharp.TdrWriteBuf destBuf = new tsf4g_tdr_csharp.TdrWriteBuf(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType ret = pack(selector, ref destBuf,cutVer);
            
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR == ret)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            
            return ret;
        }
        
        /**
        * @brief 将联合体以平台或本机需要的字节序列打包到缓冲区
        *
        *
        */
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(System.Int64 selector, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            // The version is clamped and checked before the selector is looked at, so even an
            // unmatched selector can fail with TDR_ERR_CUTVER_TOO_SMALL.
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            
            if (cutVer < BASEVERSION)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
                        // For any selector other than 815 nothing is written and the result is
                        // success, so the body adds zero bytes.
                        if (selector == 815)
            {
                                // pack does not create the member; sending selector 815 without
                                // first calling construct, unpack or load returns
                                // TDR_ERR_ARG_IS_NULL.
                                if (null == stCSNewBossStageInfoNtf)
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
                }
                
                ret = stCSNewBossStageInfoNtf.pack(ref destBuf, cutVer);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            
            return ret;
        }

        /**
        * @brief 从缓冲区中以平台或本机需要的字节序列解包到union
        *
        *
        */
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(System.Int64 selector, ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = new tsf4g_tdr_csharp.TdrReadBuf(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType ret = unpack(selector, ref srcBuf, cutVer);
            // usedSize is copied back whatever ret is, including when the selector matched nothing
            // and no bytes were read.
            usedSize = srcBuf.getUsedSize();
            
            return ret;
        }

        /**
        * @brief 将缓冲区中以平台或本机需要的字节序列解包到联合体
        *
        *
        */
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(System.Int64 selector, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            
            if (cutVer < BASEVERSION)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
                        if (selector == 815)
            {
                // A missing member is created before decoding, so unpack with selector 815 works
                // on a fresh object.
                if (null == stCSNewBossStageInfoNtf)
                { 
                    stCSNewBossStageInfoNtf = new CSNewBossStageInfoNtf();
                }
                ret = stCSNewBossStageInfoNtf.unpack(ref srcBuf, cutVer);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                   return ret;
                }
            }
            
            return ret;
        }
        
        public tsf4g_tdr_csharp.TdrError.ErrorType load(System.Int64 selector, ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = new tsf4g_tdr_csharp.TdrReadBuf(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType ret = load(selector, ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            
            return ret;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType load(System.Int64 selector, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
			// disableEndian is set on the caller's buffer before any check, so it takes effect
			// even when the version or selector leads to no read.
			srcBuf.disableEndian();
            
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            
            if (cutVer < BASEVERSION)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
                        if (selector == 815)
            {
                // As in unpack, a missing member is created so that load can fill it.
                if (null == stCSNewBossStageInfoNtf)
                { 
                    stCSNewBossStageInfoNtf = new CSNewBossStageInfoNtf();
                }
                ret = stCSNewBossStageInfoNtf.load(ref srcBuf, cutVer);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                   return ret;
                }
            }
            
            return ret;
        }
        
        /// <summary>
        /// This string-returning overload is private; callers outside the class use the
        /// TdrVisualBuf overload below.
        /// </summary>
        private tsf4g_tdr_csharp.TdrError.ErrorType visualize(System.Int64 selector,ref string buffer,int indent,char separator)
        {
            tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
            tsf4g_tdr_csharp.TdrError.ErrorType ret = visualize(selector, ref destBuf,indent,separator);
            
            buffer = destBuf.getVisualBuf();
            
            return ret;
        }
        
        /**
        * @brief 可视化联合体
        *
        *
        */
        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(System.Int64 selector, ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
                        if (selector == 815)
            {
                // Printing refuses a null member with TDR_ERR_ARG_IS_NULL rather than creating
                // one, the same as pack.
                if (null == stCSNewBossStageInfoNtf)
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
                }
                
                //可视化union联合体成员stCSNewBossStageInfoNtf
                ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stCSNewBossStageInfoNtf]", true);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }

                // A negative indent is passed down unchanged; otherwise the member's fields are
                // printed one level deeper than its label.
                if (indent < 0)
                {
                    ret = stCSNewBossStageInfoNtf.visualize(ref destBuf, indent, separator);
                }
                else
                {
                    ret = stCSNewBossStageInfoNtf.visualize(ref destBuf, indent + 1, separator);
                }
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }

            }
            
            return ret;
        }
    }
    
    
    
}
