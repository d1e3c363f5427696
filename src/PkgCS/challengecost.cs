/*
 * Holds a cost record made of a 32-bit amount, a one-byte value and up to 10 item values, and
 * converts it to and from bytes and text. Each overload taking a raw byte array wraps it in a
 * TdrWriteBuf, TdrReadBuf or TdrVisualBuf and passes it to the matching overload, which does the
 * field-by-field work. pack and unpack handle dwMoney, bHeart and dwItemCount in that order, then
 * only the first dwItemCount entries of ItemList. load reads the same leading fields and then all
 * 10 slots. Each step returns at once on its first non-success code, so fields already read stay
 * overwritten.
 */
using System;

namespace PkgCS
{
    public class challengecost : tsf4g_csharp_interface
    {
        public UInt32 dwMoney;
        public byte bHeart;
        public UInt32 dwItemCount;
        /// <summary>
        /// The constructor allocates 10 slots. pack, unpack and visualize use dwItemCount as the
        /// number of meaningful leading slots, and each of those three rejects a count above 10.
        /// </summary>
        public UInt32[] ItemList;
        public challengecost()
        {
            ItemList = new UInt32[10];
        }

        /// <summary>
        /// Returns success without touching any field, so existing values stay as they are.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }
        /// <summary>
        /// pack: 将各个字段按序(大端等)压缩到内存中
        /// buffer: 该内存块
        /// size: 该内存块的size
        /// usedSize: 返回打包占用的size
        /// cutver: 被裁剪到版本
        /// ret 错误码，TDR_NO_ERROR表示成功
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
        {
            // Rejects a null or empty array, and a size larger than the array. A size smaller than
            // the array is accepted and passed on to the write buffer.
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrWriteBuf srcBuf = new tsf4g_tdr_csharp.TdrWriteBuf(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = pack(ref srcBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR == iRet)
            {
                // buffer and usedSize are updated only on success. On an error the caller's
                // usedSize keeps its previous value.
                buffer = srcBuf.getBeginPtr();
                usedSize = srcBuf.getUsedSize();
            }
            return iRet;
        }
    
        /// <summary>
        /// pack: 将各个字段按序(大端等)压缩到内存中
        /// destBuf: 包的上下文描述数据结构
        /// cutver: 被裁剪到版本
        /// ret: 错误码
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, UInt32 cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0, or any value above CURRVERSION, means the current version.
            // BASEVERSION and CURRVERSION are both 1, so every input ends as 1 (0 → 1, 1 → 1, 7 →
            // 1), and the check below cannot trigger for this class.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            //版本检查
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            //打包成员: dwMoney
            iRet = destBuf.writeUInt32(dwMoney);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            //打包成员: bHeart
            iRet = destBuf.writeUInt8(bHeart);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            //写入count成员
            iRet = destBuf.writeUInt32(dwItemCount);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            //检查是否超过了数组定义的最大值
            if (10 < dwItemCount)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // Only the used entries are written. With dwItemCount 3 this emits ItemList[0] through
            // ItemList[2], 12 bytes, after the 4 + 1 + 4 leading bytes, for 21 bytes in all.
            for (int i = 0; i < (int)dwItemCount; ++i)
            {
                //打包成员: ItemList
                iRet = destBuf.writeUInt32(ItemList[i]);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            return iRet;
        }

        /// <summary>
        /// unpack: 从缓冲区解压数据到各个字段
        /// buffer: 内存块
        /// size: 内存块的size
        /// usedSize: 返回解压占用的size
        /// utVer: 待解压数据结构的版本
        /// ret 错误码，TDR_NO_ERROR表示成功
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
        {
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrReadBuf destBuf = new tsf4g_tdr_csharp.TdrReadBuf(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = unpack(ref destBuf, cutVer);
            // usedSize is set even when unpacking fails, which reports how far the read got before
            // the error.
            usedSize = destBuf.getUsedSize();
            return iRet;
        }
        
        /// <summary>
        /// unpack: 从缓冲区解压数据到各个字段
        /// srcBuf: 包的上下文描述数据结构
        /// cutver: 被裁剪到版本
        /// ret: 错误码
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, UInt32 cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            //版本检查
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            //解包成员: dwMoney
            iRet = srcBuf.readUInt32(ref dwMoney);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            //解包成员: bHeart
            iRet = srcBuf.readUInt8(ref bHeart);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            //读取count成员
            iRet = srcBuf.readUInt32(ref dwItemCount);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            //检查是否超过了数组定义的最大值
            if (10 < dwItemCount)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            for (int i = 0; i < (int)dwItemCount; ++i)
            {
                //解包成员: ItemList
                iRet = srcBuf.readUInt32(ref ItemList[i]);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            return iRet;
        }

        /// <summary>
        /// load: 从缓冲区按大端assic格式写入各个字段
        /// buffer: 内存块指针
        /// size: 内存块size
        /// usedSize: 返回解压占用的size
        /// cutver: 读入被裁剪的版本
        /// ret 错误码，TDR_NO_ERROR表示成功
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
        {
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrReadBuf destBuf = new tsf4g_tdr_csharp.TdrReadBuf(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = load(ref destBuf, cutVer);
            usedSize = destBuf.getUsedSize();
            return iRet;
        }
        
        /// <summary>
        /// load: 从缓冲区按大端assic格式写入各个字段
        /// srcBuf: 包的上下文描述数据结构
        /// cutver: 读入被裁剪的版本
        /// ret 错误码，TDR_NO_ERROR表示成功
        /// </summary>   
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, UInt32 cutVer)
        {
            // This is called before any read, so every field below, including the count, is read
            // with the buffer's endian handling disabled. pack and unpack do not make this call.
            srcBuf.disableEndian();
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            //版本检查
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            //解析成员: dwMoney
            iRet = srcBuf.readUInt32(ref dwMoney);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            //解析成员: bHeart
            iRet = srcBuf.readUInt8(ref bHeart);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            //先读取count
            iRet = srcBuf.readUInt32(ref dwItemCount);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // Unlike unpack, this loop ignores dwItemCount and always reads all 10 slots, so the
            // source must hold 10 item values whatever the count says.
            for (int i = 0; i < 10; ++i)
            {
                //解析成员: ItemList
                iRet = srcBuf.readUInt32(ref ItemList[i]);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            return iRet;
        }

        /// <summary>
        /// visualize :将各个字段按文本格式显示，并将显示出的数据可以由load()重新读取回来
        /// buffer : 输出缓冲区
        /// indent : 输出级数，用于JOSN输出
        /// separator : 分隔符
        /// ret 错误码，TDR_NO_ERROR表示成功
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            // Each call uses a fresh TdrVisualBuf. Its text is copied to buffer even when
            // visualize fails, so partial output can come back together with an error code.
            tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return iRet;
        }
        
        /// <summary>
        /// visualize :将各个字段按文本格式显示，并将显示出的数据可以由load()重新读取回来
        /// destBuf: 包的上下文描述数据结构
        /// indent : 输出级数，用于JOSN输出
        /// separator : 分隔符
        /// ret : 错误码，TDR_NO_ERROR表示成功
        /// </summary>    
        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
           
            //输出成员名和成员值
            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwMoney]", "{0:d}",dwMoney);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            //输出成员名和成员值
            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bHeart]", "0x{0:x2}",bHeart);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            //输出成员名和成员值
            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwItemCount]", "{0:d}",dwItemCount);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            //检查是否超过了数组定义的最大值
            if (10 < dwItemCount)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            //输出成员名和成员值
            iRet = tsf4g_tdr_csharp.TdrBufUtil.printArray(ref destBuf, indent, separator, "[ItemList]", dwItemCount);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            for (int i = 0; i < (int)dwItemCount; ++i)
            {
                //输出成员名和成员值
                iRet = destBuf.sprintf(" {0:d}", ItemList[i]);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            // Each item value is preceded by a space; one separator follows the whole list.
            iRet = destBuf.sprintf("{0}",separator);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }
    	/// <summary>
        /// getSizeInfo : 从缓冲区中获取包数据占用空间的接口，不占用缓冲区
        /// buffer : 内存块
        /// size : 内存块大小
        /// sizeInfo : 返回该压缩包的size信息，用于保存或传递
        /// ret : 错误码，TDR_NO_ERROR表示成功
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref UInt32 sizeInfo)
        {
            // Validates the array and size like the other wrappers, then returns whatever the
            // overload below returns.
            if (0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = new tsf4g_tdr_csharp.TdrReadBuf(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);

            return iRet;
        }
        
        /// <summary>
        /// getSizeInfo : 从缓冲区中获取包数据占用空间的接口，不占用缓冲区
        /// srcBuf : 包的上下文描述数据结构
        /// sizeinfo : 返回该压缩包的size信息，用于保存或传递
        /// ret : 错误码，TDR_NO_ERROR表示成功
        /// </summary>       
        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref UInt32 sizeInfo)
        {
               // Ignores both arguments and always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO, leaving
               // sizeInfo as the caller passed it.
               return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
        
        /// <summary>
        /// These are the lowest and highest cutVer values accepted after normalization. Both are 1,
        /// so this class has a single layout.
        /// </summary>
        public static readonly UInt32 BASEVERSION = 0x01;
        public static readonly UInt32 CURRVERSION = 0x01;
    }
}
