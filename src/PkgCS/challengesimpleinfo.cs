/*
 * Holds three 64-byte zero-terminated strings, two 64-bit values, four 32-bit values and three
 * nested records, and converts them to and from bytes and text. Each overload taking a raw byte
 * array wraps it in a TdrWriteBuf, TdrReadBuf or TdrVisualBuf and hands it to the buffer overload.
 * That overload walks the fields in declaration order and passes the same buffer and cutVer to the
 * nested records' own pack, unpack, load or visualize. In pack and unpack each string travels as a
 * 4-byte length prefix followed by its bytes and a terminating zero, while load reads each string
 * as a fixed 64-byte block. stChallengereward is written or read only when the resolved cutVer
 * reaches VERSION_stChallengereward.
 */
using System;

namespace PkgCS
{
    public class challengesimpleinfo : tsf4g_csharp_interface
    {
        /// <summary>
        /// Each of the three string fields is a 64-byte array treated as a zero-terminated string.
        /// pack accepts at most 63 content bytes, so the terminator always fits.
        /// </summary>
        public byte[] szOpenid;
        public byte[] szOpenidfriend;
        public UInt64 ullChallengetime;
        public UInt32 dwChallengestatus;
        public Int32 iRewardid;
        public Int32 iVersion;
        public byte[] szWinner;
        public UInt64 ullPoketime;
        public Int32 iRankType;
        public recentlyscore stScoreoriginal;
        public recentlyscore stScoretarget;
        /// <summary>
        /// This record is on the wire only when cutVer is at least VERSION_stChallengereward (15).
        /// For lower values, unpack and load call construct() on it instead of reading it.
        /// </summary>
        public CSCommonRewardAttributeStruct stChallengereward;
        /// <summary>
        /// The constructor allocates every array and nested record up front, so the serialization
        /// and visualize methods can use them directly without creating them.
        /// </summary>
        public challengesimpleinfo()
        {
            szOpenid = new byte[64];
            szOpenidfriend = new byte[64];
            szWinner = new byte[64];
            stScoreoriginal = new global::PkgCS.recentlyscore();
            stScoretarget = new global::PkgCS.recentlyscore();
            stChallengereward = new global::PkgCS.CSCommonRewardAttributeStruct();
        }

        /// <summary>
        /// Returns success without touching any field.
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
            // Rejects a null or empty array, and a size larger than the array, before any buffer
            // object is created.
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrWriteBuf srcBuf = new tsf4g_tdr_csharp.TdrWriteBuf(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = pack(ref srcBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR == iRet)
            {
                // buffer and usedSize change only when packing succeeds.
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
            // Examples: a cutVer of 0 or 20 becomes 15 (CURRVERSION) and includes
            // stChallengereward, while a cutVer of 5 stays 5 and leaves it out. After this step
            // only 0 could fall below BASEVERSION 1, and 0 has already been replaced, so the check
            // below does not trigger.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            //版本检查
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            //变量之前如果有版本影响的变长数组，则先写元长度
            int iTmpUsedSize = destBuf.getUsedSize();
            iRet = destBuf.reserve(4);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            int iTmpWritedSize = destBuf.getUsedSize();
            int iTmpszOpenidLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szOpenid);
            //变长字符串检查
            if (iTmpszOpenidLen >= 64)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            //先写变长数组长度
            iRet = destBuf.writeCString(szOpenid, iTmpszOpenidLen);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            //先写变长字符串结束符0
            iRet = destBuf.writeUInt8(0);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // The size is measured from just after the reserved slot, so it counts the string
            // bytes and the terminator but not the 4-byte prefix itself.
            int iTmpCurSize = destBuf.getUsedSize() - iTmpWritedSize;
            //最后写回做影响的变长数组的长度
            //大端网络字节序
            iRet = destBuf.writeUInt32((UInt32)iTmpCurSize, iTmpUsedSize);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            //变量之前如果有版本影响的变长数组，则先写元长度
            iTmpUsedSize = destBuf.getUsedSize();
            iRet = destBuf.reserve(4);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iTmpWritedSize = destBuf.getUsedSize();
            int iTmpszOpenidfriendLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szOpenidfriend);
            //变长字符串检查
            if (iTmpszOpenidfriendLen >= 64)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            //先写变长数组长度
            iRet = destBuf.writeCString(szOpenidfriend, iTmpszOpenidfriendLen);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            //先写变长字符串结束符0
            iRet = destBuf.writeUInt8(0);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iTmpCurSize = destBuf.getUsedSize() - iTmpWritedSize;
            //最后写回做影响的变长数组的长度
            //大端网络字节序
            iRet = destBuf.writeUInt32((UInt32)iTmpCurSize, iTmpUsedSize);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            //打包成员: ullChallengetime
            iRet = destBuf.writeUInt64(ullChallengetime);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            //打包成员: dwChallengestatus
            iRet = destBuf.writeUInt32(dwChallengestatus);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            //打包成员: iRewardid
            iRet = destBuf.writeInt32(iRewardid);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            //打包成员: iVersion
            iRet = destBuf.writeInt32(iVersion);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            //变量之前如果有版本影响的变长数组，则先写元长度
            iTmpUsedSize = destBuf.getUsedSize();
            iRet = destBuf.reserve(4);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iTmpWritedSize = destBuf.getUsedSize();
            int iTmpszWinnerLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szWinner);
            //变长字符串检查
            if (iTmpszWinnerLen >= 64)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            //先写变长数组长度
            iRet = destBuf.writeCString(szWinner, iTmpszWinnerLen);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            //先写变长字符串结束符0
            iRet = destBuf.writeUInt8(0);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iTmpCurSize = destBuf.getUsedSize() - iTmpWritedSize;
            //最后写回做影响的变长数组的长度
            //大端网络字节序
            iRet = destBuf.writeUInt32((UInt32)iTmpCurSize, iTmpUsedSize);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            //打包成员: ullPoketime
            iRet = destBuf.writeUInt64(ullPoketime);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            //打包成员: iRankType
            iRet = destBuf.writeInt32(iRankType);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            //打包结构体: stScoreoriginal
            iRet = stScoreoriginal.pack(ref destBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            //打包结构体: stScoretarget
            iRet = stScoretarget.pack(ref destBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            //检查成员是否存在
            if (VERSION_stChallengereward <= cutVer)
            {
                //打包结构体: stChallengereward
                iRet = stChallengereward.pack(ref destBuf, cutVer);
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
            // usedSize is reported even when unpacking fails.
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
            uint iTmpszOpenidLen = 0;
            iRet = srcBuf.readUInt32(ref iTmpszOpenidLen);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // The order of checks matters. The prefix must not exceed the unread bytes, must fit
            // the 64-byte array, and must be at least 1. The last rule ensures the index
            // iTmpszOpenidLen - 1 below never wraps around on an unsigned zero.
            if ((long)iTmpszOpenidLen > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if ((int)iTmpszOpenidLen > szOpenid.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            //变长字符串长度检查
            if (1 > iTmpszOpenidLen)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            // Reads exactly the prefixed number of bytes, terminator included, into szOpenid.
            iRet = srcBuf.readCString(ref szOpenid, (int)iTmpszOpenidLen);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // The last byte read must be zero, and the cstrlen comparison below rejects any zero
            // appearing earlier. A prefix of 4 with bytes 'a','b','c',0 passes, since 3 + 1 = 4.
            // Bytes 'a',0,'c',0 fail with TDR_ERR_STR_LEN_CONFLICT, since 1 + 1 = 2.
            if (szOpenid[iTmpszOpenidLen - 1] != 0)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int iTmpstrLen = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szOpenid) + 1;
            if (iTmpszOpenidLen != iTmpstrLen)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // szOpenidfriend goes through the same four checks and the same terminator validation
            // as szOpenid.
            uint iTmpszOpenidfriendLen = 0;
            iRet = srcBuf.readUInt32(ref iTmpszOpenidfriendLen);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if ((long)iTmpszOpenidfriendLen > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if ((int)iTmpszOpenidfriendLen > szOpenidfriend.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            //变长字符串长度检查
            if (1 > iTmpszOpenidfriendLen)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref szOpenidfriend, (int)iTmpszOpenidfriendLen);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (szOpenidfriend[iTmpszOpenidfriendLen - 1] != 0)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int iTmpstrLen1 = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szOpenidfriend) + 1;
            if (iTmpszOpenidfriendLen != iTmpstrLen1)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            //解包成员: ullChallengetime
            iRet = srcBuf.readUInt64(ref ullChallengetime);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            //解包成员: dwChallengestatus
            iRet = srcBuf.readUInt32(ref dwChallengestatus);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            //解包成员: iRewardid
            iRet = srcBuf.readInt32(ref iRewardid);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            //解包成员: iVersion
            iRet = srcBuf.readInt32(ref iVersion);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // szWinner is validated exactly as szOpenid is, after iVersion and before ullPoketime.
            uint iTmpszWinnerLen = 0;
            iRet = srcBuf.readUInt32(ref iTmpszWinnerLen);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if ((long)iTmpszWinnerLen > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if ((int)iTmpszWinnerLen > szWinner.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            //变长字符串长度检查
            if (1 > iTmpszWinnerLen)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref szWinner, (int)iTmpszWinnerLen);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (szWinner[iTmpszWinnerLen - 1] != 0)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int iTmpstrLen2 = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szWinner) + 1;
            if (iTmpszWinnerLen != iTmpstrLen2)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            //解包成员: ullPoketime
            iRet = srcBuf.readUInt64(ref ullPoketime);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            //解包成员: iRankType
            iRet = srcBuf.readInt32(ref iRankType);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            //解包结构体: stScoreoriginal
            iRet = stScoreoriginal.unpack(ref srcBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            //解包结构体: stScoretarget
            iRet = stScoretarget.unpack(ref srcBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            //检查成员是否存在
            if (VERSION_stChallengereward <= cutVer)
            {
                //解包结构体: stChallengereward
                iRet = stChallengereward.unpack(ref srcBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else
            {
                iRet = stChallengereward.construct();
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
            // disableEndian is applied to srcBuf before the first read, and the same srcBuf is
            // then handed to the nested records' load calls.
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
            // load uses no length prefix. Each string is read as a fixed block of 64 bytes, the
            // full array size, so szOpenid's 64 bytes are followed directly by szOpenidfriend's.
            // This layout differs from the one pack produces.
            int iTmpszOpenidLen = 64;
            iRet = srcBuf.readCString(ref szOpenid, (int)iTmpszOpenidLen);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            int iTmpszOpenidfriendLen = 64;
            iRet = srcBuf.readCString(ref szOpenidfriend, (int)iTmpszOpenidfriendLen);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            //解析成员: ullChallengetime
            iRet = srcBuf.readUInt64(ref ullChallengetime);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            //解析成员: dwChallengestatus
            iRet = srcBuf.readUInt32(ref dwChallengestatus);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            //解析成员: iRewardid
            iRet = srcBuf.readInt32(ref iRewardid);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            //解析成员: iVersion
            iRet = srcBuf.readInt32(ref iVersion);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // szWinner again occupies a fixed 64 bytes, between iVersion and ullPoketime.
            int iTmpszWinnerLen = 64;
            iRet = srcBuf.readCString(ref szWinner, (int)iTmpszWinnerLen);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            //解析成员: ullPoketime
            iRet = srcBuf.readUInt64(ref ullPoketime);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            //解析成员: iRankType
            iRet = srcBuf.readInt32(ref iRankType);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            //解析结构体 stScoreoriginal
            iRet = stScoreoriginal.load(ref srcBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            //解析结构体 stScoretarget
            iRet = stScoretarget.load(ref srcBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            //检查成员是否存在
            if (VERSION_stChallengereward <= cutVer)
            {
                //解析结构体: stChallengereward
                iRet = stChallengereward.load(ref srcBuf, cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else
            {
                iRet = stChallengereward.construct();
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
            // The text gathered in destBuf is copied to buffer even when visualize fails, so
            // partial output can accompany an error code.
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
            iRet = tsf4g_tdr_csharp.TdrBufUtil.printString(ref destBuf, indent, separator, "[szOpenid]", szOpenid);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            //输出成员名和成员值
            iRet = tsf4g_tdr_csharp.TdrBufUtil.printString(ref destBuf, indent, separator, "[szOpenidfriend]", szOpenidfriend);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            //输出成员名和成员值
            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullChallengetime]", "{0:d}",ullChallengetime);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            //输出成员名和成员值
            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwChallengestatus]", "{0:d}",dwChallengestatus);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            //输出成员名和成员值
            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iRewardid]", "{0:d}",iRewardid);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            //输出成员名和成员值
            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iVersion]", "{0:d}",iVersion);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            //输出成员名和成员值
            iRet = tsf4g_tdr_csharp.TdrBufUtil.printString(ref destBuf, indent, separator, "[szWinner]", szWinner);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            //输出成员名和成员值
            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullPoketime]", "{0:d}",ullPoketime);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            //输出成员名和成员值
            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iRankType]", "{0:d}",iRankType);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            //输出成员名和成员值
            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stScoreoriginal]", true);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (0 > indent)
            {
                iRet = stScoreoriginal.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = stScoreoriginal.visualize(ref destBuf, indent+1, separator);
            }
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            //输出成员名和成员值
            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stScoretarget]", true);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (0 > indent)
            {
                iRet = stScoretarget.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = stScoretarget.visualize(ref destBuf, indent+1, separator);
            }
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            //输出成员名和成员值
            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stChallengereward]", true);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (0 > indent)
            {
                iRet = stChallengereward.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = stChallengereward.visualize(ref destBuf, indent+1, separator);
            }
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
            // Checks for an empty array and for a size larger than the array, then returns the
            // result of the overload below.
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
        /// Data versions 1 through 15 are accepted. VERSION_stChallengereward equals CURRVERSION,
        /// so the reward record is included only when the resolved cutVer is exactly the current
        /// version.
        /// </summary>
        public static readonly UInt32 BASEVERSION = 0x01;
        public static readonly UInt32 CURRVERSION = 0x0f;
        public static readonly UInt32 VERSION_stChallengereward = 0x0f;
    }
}
